/*
 * Builds the level-select screen from saved progress: Start caches the level1 to level26 flags and
 * PaidUnlockAll from PlayerPrefs, and Update applies them to 25 level buttons every frame. A
 * button gets the completed sprite when the next level's flag is 1. While PaidUnlockAll is 0, a
 * button whose own flag is 0 is made non-interactable and its label is hidden. Level flags are
 * read only in Start, whereas PaidUnlockAll is reread each frame, and once all 26 flags are 1
 * achievement progress is reported.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;


public class Managment : MonoBehaviour
{
    /// <summary>
    /// Shown instead of text0 once the level1 flag is 1; which of the two is visible is decided
    /// only in Start.
    /// </summary>
    public GameObject text1;
    public GameObject text0;
    public GameObject UnlockLevelsButton;
    /// <summary>
    /// Replaces a level button's Image sprite to mark it finished; nothing in this class restores
    /// the previous sprite.
    /// </summary>
    public Sprite LevelCompletedImg;
    /// <summary>
    /// Mirror of the PaidUnlockAll pref: 1 hides UnlockLevelsButton, and any nonzero value skips
    /// the locking pass in Update.
    /// </summary>
    public int PaidUnlockAll;
    /// <summary>
    /// Button N is locked by flag N and marked finished by flag N+1; keep that index offset in mind
    /// when adding levels.
    /// </summary>
    public GameObject LevelButton1;
    public GameObject LevelButton2;
    public GameObject LevelButton3;
    public GameObject LevelButton4;
    public GameObject LevelButton5;
    public GameObject LevelButton6;
    public GameObject LevelButton7;
    public GameObject LevelButton8;
    public GameObject LevelButton9;
    public GameObject LevelButton10;
    public GameObject LevelButton11;
    public GameObject LevelButton12;
    public GameObject LevelButton13;
    public GameObject LevelButton14;
    public GameObject LevelButton15;
    public GameObject LevelButton16;
    public GameObject LevelButton17;
    public GameObject LevelButton18;
    public GameObject LevelButton19;
    public GameObject LevelButton20;
    public GameObject LevelButton21;
    public GameObject LevelButton22;
    public GameObject LevelButton23;
    public GameObject LevelButton24;
    public GameObject LevelButton25;
    /// <summary>
    /// Label objects deactivated alongside the matching locked button, paired by number.
    /// </summary>
    public GameObject LevelButtonText1;
    public GameObject LevelButtonText2;
    public GameObject LevelButtonText3;
    public GameObject LevelButtonText4;
    public GameObject LevelButtonText5;
    public GameObject LevelButtonText6;
    public GameObject LevelButtonText7;
    public GameObject LevelButtonText8;
    public GameObject LevelButtonText9;
    public GameObject LevelButtonText10;
    public GameObject LevelButtonText11;
    public GameObject LevelButtonText12;
    public GameObject LevelButtonText13;
    public GameObject LevelButtonText14;
    public GameObject LevelButtonText15;
    public GameObject LevelButtonText16;
    public GameObject LevelButtonText17;
    public GameObject LevelButtonText18;
    public GameObject LevelButtonText19;
    public GameObject LevelButtonText20;
    public GameObject LevelButtonText21;
    public GameObject LevelButtonText22;
    public GameObject LevelButtonText23;
    public GameObject LevelButtonText24;
    public GameObject LevelButtonText25;
    /// <summary>
    /// Cached PlayerPrefs values for keys level1 to level26; GetInt yields 0 for a missing key, so
    /// an unsaved level reads as 0. There are 26 flags for 25 buttons because the last flag only
    /// drives LevelButton25's completed sprite.
    /// </summary>
    public int level1;
    public int level2;
    public int level3;
    public int level4;
    public int level5;
    public int level6;
    public int level7;
    public int level8;
    public int level9;
    public int level10;
    public int level11;
    public int level12;
    public int level13;
    public int level14;
    public int level15;
    public int level16;
    public int level17;
    public int level18;
    public int level19;
    public int level20;
    public int level21;
    public int level22;
    public int level23;
    public int level24;
    public int level25;
    public int level26;
    
    // Use this for initialization
    void Start()
    {
        // Time.timeScale persists across scene loads, so it is reset to 1 in case a previous scene
        // left it at another value.
        Time.timeScale = 1f;

        // A missing key reads as 0, so a first run shows text0; a stored value other than 0 or 1
        // matches neither check and leaves both texts as the scene set them.
        if (PlayerPrefs.GetInt("level1") == 0)
        {
            text0.SetActive(true);
            text1.SetActive(false);
        }
        if (PlayerPrefs.GetInt("level1") == 1)
        {
            text1.SetActive(true);
            text0.SetActive(false);
        }
        
        PaidUnlockAll = PlayerPrefs.GetInt("PaidUnlockAll");
        
        // Level flags are read only here, so prefs written later while this scene is open,
        // including by the D-key reset in Update, take effect only after Start runs again.
        level1 = PlayerPrefs.GetInt("level1");
        level2 = PlayerPrefs.GetInt("level2");
        level3 = PlayerPrefs.GetInt("level3");
        level4 = PlayerPrefs.GetInt("level4");
        level5 = PlayerPrefs.GetInt("level5");
        level6 = PlayerPrefs.GetInt("level6");
        level7 = PlayerPrefs.GetInt("level7");
        level8 = PlayerPrefs.GetInt("level8");
        level9 = PlayerPrefs.GetInt("level9");
        level10 = PlayerPrefs.GetInt("level10");
        level11 = PlayerPrefs.GetInt("level11");
        level12 = PlayerPrefs.GetInt("level12");
        level13 = PlayerPrefs.GetInt("level13");
        level14 = PlayerPrefs.GetInt("level14");
        level15 = PlayerPrefs.GetInt("level15");
        level16 = PlayerPrefs.GetInt("level16");
        level17 = PlayerPrefs.GetInt("level17");
        level18 = PlayerPrefs.GetInt("level18");
        level19 = PlayerPrefs.GetInt("level19");
        level20 = PlayerPrefs.GetInt("level20");
        level21 = PlayerPrefs.GetInt("level21");
        level22 = PlayerPrefs.GetInt("level22");
        level23 = PlayerPrefs.GetInt("level23");
        level24 = PlayerPrefs.GetInt("level24");
        level25 = PlayerPrefs.GetInt("level25");
        level26 = PlayerPrefs.GetInt("level26");
    }

    // Update is called once per frame
    void Update()
    {
       
        // DeleteAll clears every key, level progress and PaidUnlockAll included; the cached level
        // fields keep their values until the scene reloads.
        if (Input.GetKeyDown("d")) //For Debugging
        {
		PlayerPrefs.DeleteAll ();
        }
        // Read each frame, unlike the level flags, so a change written to this key while the scene
        // is open is picked up on the next frame.
        PaidUnlockAll = PlayerPrefs.GetInt("PaidUnlockAll");

        // Only ever hides the button; nothing here shows it again if the value later returns to 0.
        if (PaidUnlockAll == 1)
        {
            UnlockLevelsButton.SetActive(false);
        }
        // Offset by one: level2 == 1 marks LevelButton1 as finished, level3 == 1 marks
        // LevelButton2, and so on up to level26 marking LevelButton25.
        if (level2 == 1)
        {
            // GetComponent runs every frame this holds; setting the same sprite again changes
            // nothing visible.
            LevelButton1.GetComponent<Image>().sprite = LevelCompletedImg;
        }
        if (level3 == 1)
        {
            LevelButton2.GetComponent<Image>().sprite = LevelCompletedImg;
        }
        if (level4 == 1)
        {
            LevelButton3.GetComponent<Image>().sprite = LevelCompletedImg;
        }
        if (level5 == 1)
        {
            LevelButton4.GetComponent<Image>().sprite = LevelCompletedImg;
        }
        if (level6 == 1)
        {
            LevelButton5.GetComponent<Image>().sprite = LevelCompletedImg;
        }
        if (level7 == 1)
        {
            LevelButton6.GetComponent<Image>().sprite = LevelCompletedImg;
        }
        if (level8 == 1)
        {
            LevelButton7.GetComponent<Image>().sprite = LevelCompletedImg;
        }
        if (level9 == 1)
        {
            LevelButton8.GetComponent<Image>().sprite = LevelCompletedImg;
        }
        if (level10 == 1)
        {
            LevelButton9.GetComponent<Image>().sprite = LevelCompletedImg;
        }
        if (level11 == 1)
        {
            LevelButton10.GetComponent<Image>().sprite = LevelCompletedImg;
        }
        if (level12 == 1)
        {
            LevelButton11.GetComponent<Image>().sprite = LevelCompletedImg;
        }
        if (level13 == 1)
        {
            LevelButton12.GetComponent<Image>().sprite = LevelCompletedImg;
        }
        if (level14 == 1)
        {
            LevelButton13.GetComponent<Image>().sprite = LevelCompletedImg;
        }
        if (level15 == 1)
        {
            LevelButton14.GetComponent<Image>().sprite = LevelCompletedImg;
        }
        if (level16 == 1)
        {
            LevelButton15.GetComponent<Image>().sprite = LevelCompletedImg;
        }
        if (level17 == 1)
        {
            LevelButton16.GetComponent<Image>().sprite = LevelCompletedImg;
        }
        if (level18 == 1)
        {
            LevelButton17.GetComponent<Image>().sprite = LevelCompletedImg;
        }
        if (level19 == 1)
        {
            LevelButton18.GetComponent<Image>().sprite = LevelCompletedImg;
        }
        if (level20 == 1)
        {
            LevelButton19.GetComponent<Image>().sprite = LevelCompletedImg;
        }
        if (level21 == 1)
        {
            LevelButton20.GetComponent<Image>().sprite = LevelCompletedImg;
        }
        if (level22 == 1)
        {
            LevelButton21.GetComponent<Image>().sprite = LevelCompletedImg;
        }
        if (level23 == 1)
        {
            LevelButton22.GetComponent<Image>().sprite = LevelCompletedImg;
        }
        if (level24 == 1)
        {
            LevelButton23.GetComponent<Image>().sprite = LevelCompletedImg;
        }
        if (level25 == 1)
        {
            LevelButton24.GetComponent<Image>().sprite = LevelCompletedImg;
        }
        // level26 has no button of its own; it only marks the twenty-fifth button as finished.
        if (level26 == 1)
        {
            LevelButton25.GetComponent<Image>().sprite = LevelCompletedImg;
        }

        // The whole locking pass is skipped when PaidUnlockAll is not 0. Buttons are never set
        // back to interactable here, so one locked in an earlier frame stays locked for the rest
        // of the scene even if PaidUnlockAll later becomes 1.
        if (PaidUnlockAll == 0)
        {
        // The first button is locked too when level1 is 0, so level 1 is playable only once its
        // flag holds a nonzero value or PaidUnlockAll is set.
        if (level1 == 0)
        {
            // Button N uses flag N, not N+1; with level1 = 1, level2 = 1 and level3 = 0, buttons 1
            // and 2 stay clickable, button 1 shows the finished sprite and button 3 is locked.
            LevelButton1.GetComponent<Button>().interactable = false;
            // The label is deactivated, not the button, so the locked button stays on screen.
            LevelButtonText1.SetActive(false);
        }
        if (level2 == 0)
        {
            LevelButton2.GetComponent<Button>().interactable = false;
            LevelButtonText2.SetActive(false);
        }
        if (level3 == 0)
        {
            LevelButton3.GetComponent<Button>().interactable = false;
            LevelButtonText3.SetActive(false);
        }
        if (level4 == 0)
        {
            LevelButton4.GetComponent<Button>().interactable = false;
            LevelButtonText4.SetActive(false);
        }
        if (level5 == 0)
        {
            LevelButton5.GetComponent<Button>().interactable = false;
            LevelButtonText5.SetActive(false);
        }
        if (level6 == 0)
        {
            LevelButton6.GetComponent<Button>().interactable = false;
            LevelButtonText6.SetActive(false);
        }
        if (level7 == 0)
        {
            LevelButton7.GetComponent<Button>().interactable = false;
            LevelButtonText7.SetActive(false);
        }
        if (level8 == 0)
        {
            LevelButton8.GetComponent<Button>().interactable = false;
            LevelButtonText8.SetActive(false);
        }
        if (level9 == 0)
        {
            LevelButton9.GetComponent<Button>().interactable = false;
            LevelButtonText9.SetActive(false);
        }
        if (level10 == 0)
        {
            LevelButton10.GetComponent<Button>().interactable = false;
            LevelButtonText10.SetActive(false);
        }
        if (level11 == 0)
        {
            LevelButton11.GetComponent<Button>().interactable = false;
            LevelButtonText11.SetActive(false);
        }
        if (level12 == 0)
        {
            LevelButton12.GetComponent<Button>().interactable = false;
            LevelButtonText12.SetActive(false);
        }
        if (level13 == 0)
        {
            LevelButton13.GetComponent<Button>().interactable = false;
            LevelButtonText13.SetActive(false);
        }
        if (level14 == 0)
        {
            LevelButton14.GetComponent<Button>().interactable = false;
            LevelButtonText14.SetActive(false);
        }
        if (level15 == 0)
        {
            LevelButton15.GetComponent<Button>().interactable = false;
            LevelButtonText15.SetActive(false);
        }
        if (level16 == 0)
        {
            LevelButton16.GetComponent<Button>().interactable = false;
            LevelButtonText16.SetActive(false);
        }
        if (level17 == 0)
        {
            LevelButton17.GetComponent<Button>().interactable = false;
            LevelButtonText17.SetActive(false);
        }
        if (level18 == 0)
        {
            LevelButton18.GetComponent<Button>().interactable = false;
            LevelButtonText18.SetActive(false);
        }
        if (level19 == 0)
        {
            LevelButton19.GetComponent<Button>().interactable = false;
            LevelButtonText19.SetActive(false);
        }
        if (level20 == 0)
        {
            LevelButton20.GetComponent<Button>().interactable = false;
            LevelButtonText20.SetActive(false);
        }
        if (level21 == 0)
        {
            LevelButton21.GetComponent<Button>().interactable = false;
            LevelButtonText21.SetActive(false);
        }
        if (level22 == 0)
        {
            LevelButton22.GetComponent<Button>().interactable = false;
            LevelButtonText22.SetActive(false);
        }
        if (level23 == 0)
        {
            LevelButton23.GetComponent<Button>().interactable = false;
            LevelButtonText23.SetActive(false);
        }
        if (level24 == 0)
        {
            LevelButton24.GetComponent<Button>().interactable = false;
            LevelButtonText24.SetActive(false);
        }
        // Flag 25 locks LevelButton25; flag 26 is never checked for locking.
        if (level25 == 0)
        {
            LevelButton25.GetComponent<Button>().interactable = false;
            LevelButtonText25.SetActive(false);
        }
        }
        // All 26 cached flags must equal 1 exactly; once true it stays true for the scene, so
        // progress is reported on every frame.
        if (level1 == 1 && level2 == 1 && level3 == 1 && level4 == 1 && level5 == 1 && level6 == 1 && level7 == 1 && level8 == 1 && level9 == 1 && level10 == 1 && level11 == 1 && level12 == 1 && level13 == 1 && level14 == 1 && level15 == 1 && level16 == 1 && level17 == 1 && level18 == 1 && level19 == 1 && level20 == 1 && level21 == 1 && level22 == 1 && level23 == 1 && level24 == 1 && level25 == 1 && level26 == 1)
        {
            // Reports 100 percent completion through the Social API; the callback ignores the
            // result.
            Social.ReportProgress("ACHIEVEMENT_ID_PLACEHOLDER", 100.0, (bool success) => { });
        }
    }
}
