/*
 * Runs the menu's start-up chores: it shows Canvas2 briefly, mutes the click when sound is off,
 * hides the sign-in button once the user is authenticated, and offers Sign_In_GPGS to start Google
 * Play Games sign-in.
 */
using UnityEngine;
using GooglePlayGames;

public class ForStuff : MonoBehaviour {
    #region Public Fields

    public AudioSource Click;
    public GameObject GPGS_Button;
    public float Timer;
    public GameObject Canvas1;
    public GameObject Canvas2;

    #endregion Public Fields

    #region Mono Behaviour Methods

    // Use this for initialization
    void Start ()
    {
        Canvas2.SetActive(true);

        if (ForSoundButton.Sound == 1)
        {
            Click.mute = true;
        }

        if (ForSoundButton.Sound == 0)
        {
            Click.mute = false;
        }

        if (Social.localUser.authenticated == true)
        {
            GPGS_Button.SetActive(false);
        }
    }
	
	// Update is called once per frame
	void Update ()
    {
        // Timer grows by 0.1 per frame, not per second, so it first exceeds 1.25 on the 13th
        // Update (1.3), and Canvas2 is hidden from then on.
        Timer = Timer + 0.1f;

        if (Timer > 1.25)
        {
            Canvas2.SetActive(false);
        }

        // While the "Developer" pref is 1, the three unlock flags are written again every frame.
        if (PlayerPrefs.GetInt("Developer") == 1)
        {
            PlayerPrefs.SetInt("DisableAds", 1);
            PlayerPrefs.SetInt("UnlockAllCubes", 1);
            PlayerPrefs.SetInt("PaidUnlockAll", 1);
        }

        if (Social.localUser.authenticated == true)
        {
            GPGS_Button.SetActive(false);
        }
    }

    #endregion Mono Behaviour Methods

    #region Events

    public void Sign_In_GPGS()
    {
        Click.Play();
        // Activate the Google Play Games platform
        PlayGamesPlatform.Activate();

        // The callback ignores the result; the button is hidden later by the authenticated check
        // in Update instead.
        Social.localUser.Authenticate((bool success) => { });
        // Enables debug logging.
        PlayGamesPlatform.DebugLogEnabled = true;
        // Activates the Google Play Games platform
        PlayGamesPlatform.Activate();
    }
    
    #endregion Events
}
