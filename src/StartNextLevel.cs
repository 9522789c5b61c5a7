/*
 * Handles level-select clicks: each start method plays Click, may show an ad via showAd, and loads
 * a scene by name. Start reads the DisableAds pref, initializes Unity Ads and sets Click's mute
 * from ForSoundButton.Sound, while Update rereads DisableAds every frame. Level 1 and beta load
 * without the ad step, while levels 2 to 25 and WellDone go through it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public class StartNextLevel : MonoBehaviour
{
    /// <summary>
    /// Copy of the DisableAds pref; only 0 lets showAd display an ad, and any other value
    /// suppresses it.
    /// </summary>
    public int DisableAds;
    public AudioSource Click;

	// Use this for initialization
	void Start ()
    {
        DisableAds = PlayerPrefs.GetInt("DisableAds");

        // Runs on every Start, so each load of a scene holding this component calls Initialize
        // again.
        Advertisement.Initialize("ADS_GAME_ID_PLACEHOLDER");

        // Mute is set once here: 1 mutes, 0 unmutes, other values keep the scene's setting, and
        // later changes to Sound in this scene are not applied.
        if (ForSoundButton.Sound == 1)
        {
            Click.mute = true;
        }
        if (ForSoundButton.Sound == 0)
        {
            Click.mute = false;
        }
        
    }

    public void showAd()
    {
        // Both conditions must hold; if no ad is ready the level still loads without one, and
        // showAd does not wait or retry.
        if (Advertisement.IsReady() && DisableAds == 0)
        {
            Advertisement.Show();
        }
    }
    
    // Update is called once per frame
	void Update ()
    {
        // Reread each frame so a change to the key written elsewhere while this scene is open
        // affects the next click.
        DisableAds = PlayerPrefs.GetInt("DisableAds");
    }

    /// <summary>
    /// Level 1 starts without an ad.
    /// </summary>
    public void startLevel1(int startLevel1)
    {
        // LoadScene in its default single mode unloads this scene, this AudioSource included, so
        // the click plays only until the new scene replaces it.
        Click.Play();
        SceneManager.LoadScene("Level1");
    }
    public void startLevel2(int startLevel2)
    {
        Click.Play();
        showAd();
        SceneManager.LoadScene("Level2");
    }
    public void startLevel3(int startLevel3)
    {
        Click.Play();
        showAd();
        SceneManager.LoadScene("Level3");
    }
    public void startLevel4(int startLevel4)
    {
        Click.Play();
        showAd();
        SceneManager.LoadScene("Level4");
    }
    public void startLevel5(int startLevel5)
    {
        Click.Play();
        showAd();
        SceneManager.LoadScene("Level5");
    }
    public void startLevel6(int startLevel6)
    {
        Click.Play();
        showAd();
        SceneManager.LoadScene("Level6");
    }
    public void startLevel7(int startLevel7)
    {
        Click.Play();
        showAd();
        SceneManager.LoadScene("Level7");
    }
    /// <summary>
    /// startLevel2 through startLevel25 follow one pattern; each scene name must be present in the
    /// build settings for LoadScene to find it.
    /// </summary>
    public void startLevel8(int startLevel8)
    {
        Click.Play();
        showAd();
        SceneManager.LoadScene("Level8");
    }
    public void startLevel9(int startLevel9)
    {
        Click.Play();
        showAd();
        SceneManager.LoadScene("Level9");
    }
    public void startLevel10(int startLevel10)
    {
        Click.Play();
        showAd();
        SceneManager.LoadScene("Level10");
    }
    public void startLevel11(int startLevel11)
    {
        Click.Play();
        showAd();
        SceneManager.LoadScene("Level11");
    }
    public void startLevel12(int startLevel12)
    {
        Click.Play();
        showAd();
        SceneManager.LoadScene("Level12");
    }
    public void startLevel13(int startLevel13)
    {
        Click.Play();
        showAd();
        SceneManager.LoadScene("Level13");
    }
    public void startLevel14(int startLevel14)
    {
        Click.Play();
        showAd();
        SceneManager.LoadScene("Level14");
    }
    public void startLevel15(int startLevel15)
    {
        Click.Play();
        showAd();
        SceneManager.LoadScene("Level15");
    }
    public void startLevel16(int startLevel16)
    {
        Click.Play();
        showAd();
        SceneManager.LoadScene("Level16");
    }
    public void startLevel17(int startLevel17)
    {
        Click.Play();
        showAd();
        SceneManager.LoadScene("Level17");
    }
    public void startLevel18(int startLevel18)
    {
        Click.Play();
        showAd();
        SceneManager.LoadScene("Level18");
    }
    public void startLevel19(int startLevel19)
    {
        Click.Play();
        showAd();
        SceneManager.LoadScene("Level19");
    }
    public void startLevel20(int startLevel20)
    {
        Click.Play();
        showAd();
        SceneManager.LoadScene("Level20");
    }
    public void startLevel21(int startLevel21)
    {
        Click.Play();
        showAd();
        SceneManager.LoadScene("Level21");
    }
    public void startLevel22(int startLevel22)
    {
        Click.Play();
        showAd();
        SceneManager.LoadScene("Level22");
    }
    public void startLevel23(int startLevel23)
    {
        Click.Play();
        showAd();
        SceneManager.LoadScene("Level23");
    }
    public void startLevel24(int startLevel24)
    {
        Click.Play();
        showAd();
        SceneManager.LoadScene("Level24");
    }
    public void startLevel25(int startLevel25)
    {
        Click.Play();
        showAd();
        SceneManager.LoadScene("Level25");
    }
    /// <summary>
    /// WellDone also shows an ad before loading the WellDone scene.
    /// </summary>
    public void WellDone(int WellDone)
    {
        Click.Play();
        showAd();
        SceneManager.LoadScene("WellDone");
    }
    /// <summary>
    /// beta returns to SelectLevel with no ad step.
    /// </summary>
    public void beta(int beta)
    {
        Click.Play();
        SceneManager.LoadScene("SelectLevel");
    }
}
