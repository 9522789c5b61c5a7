/*
 * Button handlers for the level-select screen: each one plays the click, activates Canvas2 and
 * loads one scene. levelTut loads "TutorialLevel" and levelN loads "LevelN" for N from 1 to 25.
 * The click's mute state is set once in Start from ForSoundButton.Sound.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadLevel : MonoBehaviour 
{
    #region Public Fields

    /// <summary>
    /// Click is muted only in Start, so toggling sound while this screen is open has no effect on
    /// it until the scene is loaded again.
    /// </summary>
    public AudioSource Click;
    public GameObject Canvas2;

    #endregion Public Fields

    #region Mono Behaviour Methods

    // Use this for initialization
    void Start () 
    {
        // Sound equal to 1 means sound effects are off; a value other than 0 or 1 leaves the
        // AudioSource's mute as set in the scene.
        if (ForSoundButton.Sound == 1)
        {
            Click.mute = true;
        }

        if (ForSoundButton.Sound == 0)
        {
            Click.mute = false;
        }
	}

    #endregion Mono Behaviour Methods
	
	#region Events

    /// <summary>
    /// The int argument is never read; every handler here ignores its parameter.
    /// </summary>
    public void levelTut(int levelTut) 
    {
        // Here the click and Canvas2 come before the load call, whereas most level handlers call
        // LoadScene first. Because the load takes effect after the frame, both orders run all
        // three lines.
        Click.Play();
        Canvas2.SetActive(true);
        SceneManager.LoadScene("TutorialLevel");
    }

    /// <summary>
    /// Each handler hard-codes its scene name, and LoadScene by name only finds scenes added to the
    /// build settings. A new level therefore needs both a new method here and a matching scene
    /// entry.
    /// </summary>
    public void level1(int level1)
    {
        SceneManager.LoadScene("Level1");
        Click.Play();
        Canvas2.SetActive(true);
    }

    public void level2(int level2) 
    {
        SceneManager.LoadScene("Level2");
        Click.Play();
        Canvas2.SetActive(true);
    }

    public void level3(int level3)
    {
        SceneManager.LoadScene("Level3");
        Click.Play();
        Canvas2.SetActive(true);
    }

    public void level4(int level4)
    {
        SceneManager.LoadScene("Level4");
        Click.Play();
        Canvas2.SetActive(true);
    }
    
    public void level5(int level5)
    {
        SceneManager.LoadScene("Level5");
        Click.Play();
        Canvas2.SetActive(true);
    }

    public void level6(int level6)
    {
        SceneManager.LoadScene("Level6");
        Click.Play();
        Canvas2.SetActive(true);
    }

    public void level7(int level7)
    {
        SceneManager.LoadScene("Level7");
        Click.Play();
        Canvas2.SetActive(true);
    }

    public void level8(int level8)
    {
	    SceneManager.LoadScene("Level8");
        Click.Play();
        Canvas2.SetActive(true);
    }

    public void level9(int level9)
    {
	    SceneManager.LoadScene("Level9");
        Click.Play();
        Canvas2.SetActive(true);
    }

    public void level10(int level10)
    {
	    SceneManager.LoadScene("Level10");
        Click.Play();
        Canvas2.SetActive(true);
    }

    public void level11(int level11)
    {
        SceneManager.LoadScene("Level11");
        Click.Play();
        Canvas2.SetActive(true);
    }

    public void level12(int level12)
    {
        SceneManager.LoadScene("Level12");
        Click.Play();
        Canvas2.SetActive(true);
    }

    public void level13(int level13)
    {
        SceneManager.LoadScene("Level13");
        Click.Play();
        Canvas2.SetActive(true);
    }

    public void level14(int level14)
    {
        SceneManager.LoadScene("Level14");
        Click.Play();
        Canvas2.SetActive(true);
    }

    public void level15(int level15)
    {
        SceneManager.LoadScene("Level15");
        Click.Play();
        Canvas2.SetActive(true);
    }

    public void level16(int level16)
    {
        SceneManager.LoadScene("Level16");
        Click.Play();
        Canvas2.SetActive(true);
    }

    public void level17(int level17)
    {
        SceneManager.LoadScene("Level17");
        Click.Play();
        Canvas2.SetActive(true);
    }

    public void level18(int level18)
    {
        SceneManager.LoadScene("Level18");
        Click.Play();
        Canvas2.SetActive(true);
    }

    public void level19(int level19)
    {
        SceneManager.LoadScene("Level19");
        Click.Play();
        Canvas2.SetActive(true);
    }

    public void level20(int level20)
    {
        SceneManager.LoadScene("Level20");
        Click.Play();
        Canvas2.SetActive(true);
    }
    
    public void level21(int level21)
    {
        SceneManager.LoadScene("Level21");
        Click.Play();
        Canvas2.SetActive(true);
    }

    public void level22(int level22)
    {
        SceneManager.LoadScene("Level22");
        Click.Play();
        Canvas2.SetActive(true);
    }

    /// <summary>
    /// This has the same effect as the other level handlers; only the order of the three calls
    /// differs.
    /// </summary>
    public void level23(int level23)
    {
        Click.Play();
        Canvas2.SetActive(true);
        SceneManager.LoadScene("Level23");
    }

    public void level24(int level24)
    {
        SceneManager.LoadScene("Level24");
        Click.Play();
        Canvas2.SetActive(true);
    }

    /// <summary>
    /// Level25 is the last handler here, so a button for a higher level has no method to call.
    /// </summary>
    public void level25(int level25)
    {
        SceneManager.LoadScene("Level25");
        Click.Play();
        Canvas2.SetActive(true);
    }

    #endregion Events
}
