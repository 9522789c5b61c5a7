/*
 * Runs a cube colour picker with seven colours, indexed 0 to 6 in cubeVisible, six of which can be
 * locked behind overlays and unlocked by watching a rewarded video. Unlocks and the chosen colour
 * are stored as PlayerPrefs integer keys set to 1. Start reads these keys to restore overlays,
 * select buttons and cubeVisible. Each frame Update spins the preview cube, hides the overlays of
 * unlocked colours, and paints the cube and shows the colour object that matches cubeVisible.
 * nextCube and previousCube step cubeVisible, the select methods save a choice and reset the
 * buttons, and each unlock method shows a video whose callback stores the unlock.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SocialPlatforms;

/// <summary>
/// The select methods keep one button rule: a colour's select button is shown only if its overlay
/// is inactive and it is not the current choice. White has no overlay, so only being the current
/// choice hides its button.
/// </summary>
public class ChangeCubeColour : MonoBehaviour {
	/// <summary>
	/// Hidden by Start once the UnlockAllCubes key is 1; nothing else here changes it.
	/// </summary>
	public GameObject UnlockAllCubesButton;

	/// <summary>
	/// Played by the navigation and select handlers, and by the unlock handlers when an ad is
	/// ready. Start mutes it when ForSoundButton.Sound is 1 and unmutes it when 0.
	/// </summary>
	public AudioSource buttonClick;
/// <summary>
/// Index of the shown colour: 0 white, 1 black, 2 blue, 3 green, 4 light blue, 5 orange, 6 pink.
/// Update matches only these values, and any other value leaves the last frame's colour and
/// objects. When no selection key is 1, the inspector value stays.
/// </summary>
public int cubeVisible;

/// <summary>
/// Preview object that Update spins and recolours from cubeVisible.
/// </summary>
public GameObject Cube;

	/// <summary>
	/// Degrees per second passed to Rotate about Vector3.up; multiplying by Time.deltaTime keeps
	/// the spin independent of frame rate.
	/// </summary>
	public float CubeSpeed;

public GameObject nextCubeButton;
    public GameObject previousCubeButton;

    /// <summary>
    /// Shown when no rewarded video is ready, and hidden by AdErrorTextShowing 1.5 seconds later.
    /// </summary>
    public GameObject AdErrorText;

    /// <summary>
    /// Lock overlays, one per lockable colour; active means the colour is still locked. Start and
    /// Update only ever deactivate them, and the select methods read activeSelf to decide which
    /// buttons to show.
    /// </summary>
    public GameObject BlackCubeUnlocked;
    public GameObject BlueCubeUnlocked;
    public GameObject GreenCubeUnlocked;
    public GameObject LightBlueCubeUnlocked;
    public GameObject OrangeCubeUnlocked;
    public GameObject PinkCubeUnlocked;

    /// <summary>
    /// Colour objects; for cubeVisible 0 to 6, Update keeps only the matching one active.
    /// </summary>
    public GameObject whiteCube;
public GameObject blackCube;
public GameObject blueCube;
public GameObject greenCube;
public GameObject lightblueCube;
public GameObject orangeCube;
public GameObject pinkCube;

/// <summary>
/// Select buttons for the seven colours, hidden for the current choice and for locked colours.
/// </summary>
public GameObject whiteCubeButton;
public GameObject blackCubeButton;
public GameObject blueCubeButton;
public GameObject greenCubeButton;
public GameObject lightblueCubeButton;
public GameObject orangeCubeButton;
public GameObject pinkCubeButton;

/// <summary>
/// Called by Update every frame; Start calls Advertisement.Initialize directly.
/// </summary>
public void initializeAds()
    {
    Advertisement.Initialize("UNITY_ADS_GAME_ID");
    }

/// <summary>
/// Unlock keys are applied before the selection block so that its activeSelf checks see the
/// overlays already hidden. Reversing this order would keep unlocked colours' buttons hidden.
/// Selection keys are checked from white to pink, so if more than one is 1, the last one sets
/// cubeVisible.
/// </summary>
void Start ()
    {
		// The all-unlock key has the same effect as all six individual keys being 1, and it also
		// hides the unlock-all button.
		if (PlayerPrefs.GetInt("UnlockAllCubes") == 1) {
			UnlockAllCubesButton.SetActive (false);
			BlackCubeUnlocked.SetActive (false);
			blackCubeButton.SetActive (true);
			BlueCubeUnlocked.SetActive (false);
			blueCubeButton.SetActive (true);
			GreenCubeUnlocked.SetActive (false);
			greenCubeButton.SetActive (true);
			LightBlueCubeUnlocked.SetActive (false);
			lightblueCubeButton.SetActive (true);
			OrangeCubeUnlocked.SetActive (false);
			orangeCubeButton.SetActive (true);
			PinkCubeUnlocked.SetActive (false);
			pinkCubeButton.SetActive (true);
		}

        Advertisement.Initialize("UNITY_ADS_GAME_ID");

        // A colour key of 1 shows that colour's select button and hides its overlay. A missing key
        // reads as 0 and leaves the scene's initial state.
        if (PlayerPrefs.GetInt("BlackCubeUnlocked") == 1)
        {
            blackCubeButton.SetActive(true);
            BlackCubeUnlocked.SetActive(false);
        }

        if (PlayerPrefs.GetInt("BlueCubeUnlocked") == 1)
        {
            blueCubeButton.SetActive(true);
            BlueCubeUnlocked.SetActive(false);
        }

        if (PlayerPrefs.GetInt("GreenCubeUnlocked") == 1)
        {
            greenCubeButton.SetActive(true);
            GreenCubeUnlocked.SetActive(false);
        }

        if (PlayerPrefs.GetInt("LightBlueCubeUnlocked") == 1)
        {
            lightblueCubeButton.SetActive(true);
            LightBlueCubeUnlocked.SetActive(false);
        }

        if (PlayerPrefs.GetInt("OrangeCubeUnlocked") == 1)
        {
            orangeCubeButton.SetActive(true);
            OrangeCubeUnlocked.SetActive(false);
        }

        if (PlayerPrefs.GetInt("PinkCubeUnlocked") == 1)
        {
            pinkCubeButton.SetActive(true);
            PinkCubeUnlocked.SetActive(false);
        }

        // Sound 1 mutes and 0 unmutes; any other value leaves the AudioSource's mute setting as
        // set in the scene.
        if (ForSoundButton.Sound == 1)
        {
            buttonClick.mute = true;
        }

        if (ForSoundButton.Sound == 0)
        {
            buttonClick.mute = false;
        }
		
         // No selection is saved, as on first run or after all keys are cleared. Buttons are set
         // as if white were chosen: white's is hidden, and the buttons of colours whose overlays
         // are now hidden are shown. cubeVisible keeps its inspector value.
         if (PlayerPrefs.GetInt("whiteCubeSelected") == 0 && PlayerPrefs.GetInt("blackCubeSelected") == 0 && PlayerPrefs.GetInt("blueCubeSelected") == 0 && PlayerPrefs.GetInt("greenCubeSelected") == 0 && PlayerPrefs.GetInt("lightblueCubeSelected") == 0 && PlayerPrefs.GetInt("orangeCubeSelected") == 0 && PlayerPrefs.GetInt("pinkCubeSelected") == 0)
        {
            whiteCubeButton.SetActive(false);
            blackCubeButton.SetActive(!BlackCubeUnlocked.activeSelf);
            blueCubeButton.SetActive(!BlueCubeUnlocked.activeSelf);
            greenCubeButton.SetActive(!GreenCubeUnlocked.activeSelf);
            lightblueCubeButton.SetActive(!LightBlueCubeUnlocked.activeSelf);
            orangeCubeButton.SetActive(!OrangeCubeUnlocked.activeSelf);
            pinkCubeButton.SetActive(!PinkCubeUnlocked.activeSelf);
        }

        // A key of 1 sets the index and hides that colour's button; the select methods keep
        // exactly one key at 1.
        if (PlayerPrefs.GetInt("whiteCubeSelected") == 1)
        {
            cubeVisible = 0;
            whiteCubeButton.SetActive(false);
        }

        if (PlayerPrefs.GetInt("blackCubeSelected") == 1)
        {
            cubeVisible = 1;
            blackCubeButton.SetActive(false);
        }

        if (PlayerPrefs.GetInt("blueCubeSelected") == 1)
        {
            cubeVisible = 2;
            blueCubeButton.SetActive(false);
        }

        if (PlayerPrefs.GetInt("greenCubeSelected") == 1)
        {
            cubeVisible = 3;
            greenCubeButton.SetActive(false);
        }

        if (PlayerPrefs.GetInt("lightblueCubeSelected") == 1)
        {
            cubeVisible = 4;
            lightblueCubeButton.SetActive(false);
        }

        if (PlayerPrefs.GetInt("orangeCubeSelected") == 1)
        {
            cubeVisible = 5;
            orangeCubeButton.SetActive(false);
        }

        // Pink is checked last, so it wins over any other key left at 1. For example, black and
        // pink both at 1 gives cubeVisible 6, with both buttons hidden.
        if (PlayerPrefs.GetInt("pinkCubeSelected") == 1)
        {
            cubeVisible = 6;
            pinkCubeButton.SetActive(false);
        }
}

// Update is called once per frame
void Update ()
	{

	// While all six unlock keys are 1, progress 100 is reported each frame, and the callback
	// ignores the success flag.
	if (PlayerPrefs.GetInt ("BlackCubeUnlocked") == 1 && PlayerPrefs.GetInt ("BlueCubeUnlocked") == 1 && PlayerPrefs.GetInt ("GreenCubeUnlocked") == 1 && PlayerPrefs.GetInt ("LightBlueCubeUnlocked") == 1 && PlayerPrefs.GetInt ("OrangeCubeUnlocked") == 1 && PlayerPrefs.GetInt ("PinkCubeUnlocked") == 1) {
			Social.ReportProgress ("ACHIEVEMENT_ID", 100.0, (bool success) => {
			});
		}

		// the cube rotates left to right
		Cube.transform.Rotate(Vector3.up, CubeSpeed * Time.deltaTime);

// Pressing D clears every saved key, both unlocks and selection. Overlays already hidden stay
// hidden until the scene reloads, since nothing here reactivates them.
if (Input.GetKeyDown("d"))
            {
                PlayerPrefs.DeleteAll();
            }

        initializeAds();

        // If BlackCube was unlocked then when you get back to this pages the BlackCubeUnlocked button text is false
        if (PlayerPrefs.GetInt("BlackCubeUnlocked") == 1)
        {
            BlackCubeUnlocked.SetActive(false);
        }

        // If BlueCube was unlocked then when you get back to this pages the BlueCubeUnlocked button text is false
        if (PlayerPrefs.GetInt("BlueCubeUnlocked") == 1)
        {
            BlueCubeUnlocked.SetActive(false);
        }

        // If GreenCube was unlocked then when you get back to this pages the GreenCubeUnlocked button text is false
        if (PlayerPrefs.GetInt("GreenCubeUnlocked") == 1)
        {
            GreenCubeUnlocked.SetActive(false);
        }

        // If LightBlueCube was unlocked then when you get back to this pages the LightBlueCubeUnlocked button text is false
        if (PlayerPrefs.GetInt("LightBlueCubeUnlocked") == 1)
        {
            LightBlueCubeUnlocked.SetActive(false);
        }

        // If OrangeCube was unlocked then when you get back to this pages the OrangeCubeUnlocked button text is false
        if (PlayerPrefs.GetInt("OrangeCubeUnlocked") == 1)
        {
            OrangeCubeUnlocked.SetActive(false);
        }

        // If PinkCube was unlocked then when you get back to this pages the PinkCubeUnlocked button text is false
        if (PlayerPrefs.GetInt("PinkCubeUnlocked") == 1)
        {
            PinkCubeUnlocked.SetActive(false);
        }

        // The branches are exclusive by value. For cubeVisible 4 the cube becomes (0, 202, 255)
        // and only lightblueCube stays active. All colours are Color32 bytes with full alpha.
        if (cubeVisible == 0)
        {
            // White is drawn as mid grey (149, 149, 149), not pure white.
            Cube.GetComponent<Renderer>().material.color = new Color32(149, 149, 149, 255);
                whiteCube.SetActive(true);
                blackCube.SetActive(false);
                blueCube.SetActive(false);
                greenCube.SetActive(false);
                lightblueCube.SetActive(false);
                orangeCube.SetActive(false);
                pinkCube.SetActive(false);
            }

        if (cubeVisible == 1)
        {
            Cube.GetComponent<Renderer>().material.color = new Color32(0, 0, 0, 255);
                whiteCube.SetActive(false);
                blackCube.SetActive(true);
                blueCube.SetActive(false);
                greenCube.SetActive(false);
                lightblueCube.SetActive(false);
                orangeCube.SetActive(false);
                pinkCube.SetActive(false);
            }

        if (cubeVisible == 2)
            {
            Cube.GetComponent<Renderer>().material.color = new Color32(0, 0, 255, 255);
                whiteCube.SetActive(false);
                blackCube.SetActive(false);
                blueCube.SetActive(true);
                greenCube.SetActive(false);
                lightblueCube.SetActive(false);
                orangeCube.SetActive(false);
                pinkCube.SetActive(false);
            }

        if (cubeVisible == 3)
            {
            Cube.GetComponent<Renderer>().material.color = new Color32(0, 255, 0, 255);
                whiteCube.SetActive(false);
                blackCube.SetActive(false);
                blueCube.SetActive(false);
                greenCube.SetActive(true);
                lightblueCube.SetActive(false);
                orangeCube.SetActive(false);
                pinkCube.SetActive(false);
            }

        if (cubeVisible == 4)
            {
            Cube.GetComponent<Renderer>().material.color = new Color32(0, 202, 255, 255);
                whiteCube.SetActive(false);
                blackCube.SetActive(false);
                blueCube.SetActive(false);
                greenCube.SetActive(false);
                lightblueCube.SetActive(true);
                orangeCube.SetActive(false);
                pinkCube.SetActive(false);
            }

        if (cubeVisible == 5)
            {
                Cube.GetComponent<Renderer>().material.color = new Color32 (255, 127, 0, 255);
                whiteCube.SetActive(false);
                blackCube.SetActive(false);
                blueCube.SetActive(false);
                greenCube.SetActive(false);
                lightblueCube.SetActive(false);
                orangeCube.SetActive(true);
                pinkCube.SetActive(false);
            }

        // Index 6 is the last colour; nextCube wraps past it to 0.
        if (cubeVisible == 6)
            {
                Cube.GetComponent<Renderer>().material.color = new Color32(255, 0, 255, 255);
                whiteCube.SetActive(false);
                blackCube.SetActive(false);
                blueCube.SetActive(false);
                greenCube.SetActive(false);
                lightblueCube.SetActive(false);
                orangeCube.SetActive(false);
                pinkCube.SetActive(true);
            }
    }

/// <summary>
/// Steps forward with wrap-around: 6 becomes 7 and then 0. Only the displayed colour changes. No
/// key is saved and unlock state isn't checked, so locked colours can be previewed.
/// </summary>
public void nextCube(int nextCube)
    {
        cubeVisible++;

        if (cubeVisible == 7)
        {
            cubeVisible = 0;
    }

        buttonClick.Play();
}

/// <summary>
/// Steps back with wrap-around: 0 becomes -1 and then 6. Like nextCube, it saves nothing.
/// </summary>
public void previousCube(int previousCube)
    {
        cubeVisible--;

        if (cubeVisible == -1)
        {
            cubeVisible = 6;
    }

        buttonClick.Play();
}

/// <summary>
/// All seven keys are written so exactly one stays 1. This colour's button is hidden because it is
/// the current choice, and the other six are shown where that colour is unlocked (its lock overlay
/// hidden). The other select methods follow the same pattern.
/// </summary>
public void whiteCubeSelect(int whiteCubeSelect)
    {
        PlayerPrefs.SetInt("whiteCubeSelected", 1);
        PlayerPrefs.SetInt("blackCubeSelected", 0);
        PlayerPrefs.SetInt("blueCubeSelected", 0);
        PlayerPrefs.SetInt("greenCubeSelected", 0);
        PlayerPrefs.SetInt("lightblueCubeSelected", 0);
        PlayerPrefs.SetInt("orangeCubeSelected", 0);
        PlayerPrefs.SetInt("pinkCubeSelected", 0);
        whiteCubeButton.SetActive(false);
        blackCubeButton.SetActive(!BlackCubeUnlocked.activeSelf);
        blueCubeButton.SetActive(!BlueCubeUnlocked.activeSelf);
        greenCubeButton.SetActive(!GreenCubeUnlocked.activeSelf);
        lightblueCubeButton.SetActive(!LightBlueCubeUnlocked.activeSelf);
        orangeCubeButton.SetActive(!OrangeCubeUnlocked.activeSelf);
        pinkCubeButton.SetActive(!PinkCubeUnlocked.activeSelf);

        buttonClick.Play();
    }

    /// <summary>
    /// Because white has no overlay, its button is shown outright whenever another colour is
    /// chosen. cubeVisible isn't changed here; the saved key sets it only in the next Start.
    /// </summary>
    public void blackCubeSelect(int blackCubeSelect)
    {
        PlayerPrefs.SetInt("whiteCubeSelected", 0);
        PlayerPrefs.SetInt("blackCubeSelected", 1);
        PlayerPrefs.SetInt("blueCubeSelected", 0);
        PlayerPrefs.SetInt("greenCubeSelected", 0);
        PlayerPrefs.SetInt("lightblueCubeSelected", 0);
        PlayerPrefs.SetInt("orangeCubeSelected", 0);
        PlayerPrefs.SetInt("pinkCubeSelected", 0);
        whiteCubeButton.SetActive(true);
        blackCubeButton.SetActive(false);
        blueCubeButton.SetActive(!BlueCubeUnlocked.activeSelf);
        greenCubeButton.SetActive(!GreenCubeUnlocked.activeSelf);
        lightblueCubeButton.SetActive(!LightBlueCubeUnlocked.activeSelf);
        orangeCubeButton.SetActive(!OrangeCubeUnlocked.activeSelf);
        pinkCubeButton.SetActive(!PinkCubeUnlocked.activeSelf);

        buttonClick.Play();
    }

    public void blueCubeSelect(int blueCubeSelect)
    {
        PlayerPrefs.SetInt("whiteCubeSelected", 0);
        PlayerPrefs.SetInt("blackCubeSelected", 0);
        PlayerPrefs.SetInt("blueCubeSelected", 1);
        PlayerPrefs.SetInt("greenCubeSelected", 0);
        PlayerPrefs.SetInt("lightblueCubeSelected", 0);
        PlayerPrefs.SetInt("orangeCubeSelected", 0);
        PlayerPrefs.SetInt("pinkCubeSelected", 0);
        whiteCubeButton.SetActive(true);
        blackCubeButton.SetActive(!BlackCubeUnlocked.activeSelf);
        blueCubeButton.SetActive(false);
        greenCubeButton.SetActive(!GreenCubeUnlocked.activeSelf);
        lightblueCubeButton.SetActive(!LightBlueCubeUnlocked.activeSelf);
        orangeCubeButton.SetActive(!OrangeCubeUnlocked.activeSelf);
        pinkCubeButton.SetActive(!PinkCubeUnlocked.activeSelf);

        buttonClick.Play();
    }

    public void greenCubeSelect(int greenCubeSelect)
    {
        PlayerPrefs.SetInt("whiteCubeSelected", 0);
        PlayerPrefs.SetInt("blackCubeSelected", 0);
        PlayerPrefs.SetInt("blueCubeSelected", 0);
        PlayerPrefs.SetInt("greenCubeSelected", 1);
        PlayerPrefs.SetInt("lightblueCubeSelected", 0);
        PlayerPrefs.SetInt("orangeCubeSelected", 0);
        PlayerPrefs.SetInt("pinkCubeSelected", 0);
        whiteCubeButton.SetActive(true);
        blackCubeButton.SetActive(!BlackCubeUnlocked.activeSelf);
        blueCubeButton.SetActive(!BlueCubeUnlocked.activeSelf);
        greenCubeButton.SetActive(false);
        lightblueCubeButton.SetActive(!LightBlueCubeUnlocked.activeSelf);
        orangeCubeButton.SetActive(!OrangeCubeUnlocked.activeSelf);
        pinkCubeButton.SetActive(!PinkCubeUnlocked.activeSelf);

        buttonClick.Play();
    }

    public void lightblueCubeSelect(int lightblueCubeSelect)
    {
        PlayerPrefs.SetInt("whiteCubeSelected", 0);
        PlayerPrefs.SetInt("blackCubeSelected", 0);
        PlayerPrefs.SetInt("blueCubeSelected", 0);
        PlayerPrefs.SetInt("greenCubeSelected", 0);
        PlayerPrefs.SetInt("lightblueCubeSelected", 1);
        PlayerPrefs.SetInt("orangeCubeSelected", 0);
        PlayerPrefs.SetInt("pinkCubeSelected", 0);
        whiteCubeButton.SetActive(true);
        blackCubeButton.SetActive(!BlackCubeUnlocked.activeSelf);
        blueCubeButton.SetActive(!BlueCubeUnlocked.activeSelf);
        greenCubeButton.SetActive(!GreenCubeUnlocked.activeSelf);
        lightblueCubeButton.SetActive(false);
        orangeCubeButton.SetActive(!OrangeCubeUnlocked.activeSelf);
        pinkCubeButton.SetActive(!PinkCubeUnlocked.activeSelf);

        buttonClick.Play();

    }

    /// <summary>
    /// Orange is index 5 in Update. This method stores orangeCubeSelected but leaves cubeVisible
    /// alone.
    /// </summary>
    public void orangeCubeSelect(int orangeCubeSelect)
    {
        PlayerPrefs.SetInt("whiteCubeSelected", 0);
        PlayerPrefs.SetInt("blackCubeSelected", 0);
        PlayerPrefs.SetInt("blueCubeSelected", 0);
        PlayerPrefs.SetInt("greenCubeSelected", 0);
        PlayerPrefs.SetInt("lightblueCubeSelected", 0);
        PlayerPrefs.SetInt("orangeCubeSelected", 1);
        PlayerPrefs.SetInt("pinkCubeSelected", 0);
        whiteCubeButton.SetActive(true);
        blackCubeButton.SetActive(!BlackCubeUnlocked.activeSelf);
        blueCubeButton.SetActive(!BlueCubeUnlocked.activeSelf);
        greenCubeButton.SetActive(!GreenCubeUnlocked.activeSelf);
        lightblueCubeButton.SetActive(!LightBlueCubeUnlocked.activeSelf);
        orangeCubeButton.SetActive(false);
        pinkCubeButton.SetActive(!PinkCubeUnlocked.activeSelf);

        buttonClick.Play();

    }

    /// <summary>
    /// Pink is index 6 and is the last key Start checks.
    /// </summary>
    public void pinkCubeSelect(int pinkCubeSelect)
    {
        PlayerPrefs.SetInt("whiteCubeSelected", 0);
        PlayerPrefs.SetInt("blackCubeSelected", 0);
        PlayerPrefs.SetInt("blueCubeSelected", 0);
        PlayerPrefs.SetInt("greenCubeSelected", 0);
        PlayerPrefs.SetInt("lightblueCubeSelected", 0);
        PlayerPrefs.SetInt("orangeCubeSelected", 0);
        PlayerPrefs.SetInt("pinkCubeSelected", 1);
        whiteCubeButton.SetActive(true);
        blackCubeButton.SetActive(!BlackCubeUnlocked.activeSelf);
        blueCubeButton.SetActive(!BlueCubeUnlocked.activeSelf);
        greenCubeButton.SetActive(!GreenCubeUnlocked.activeSelf);
        lightblueCubeButton.SetActive(!LightBlueCubeUnlocked.activeSelf);
        orangeCubeButton.SetActive(!OrangeCubeUnlocked.activeSelf);
        pinkCubeButton.SetActive(false);

        buttonClick.Play();
    }

/// <summary>
/// Waits time seconds (1.5 from every caller) before the error text is hidden.
/// </summary>
IEnumerator AdErrorTextShowing(float time)
    {
        yield return new WaitForSeconds(time);
        AdErrorText.SetActive(false);
    }

    public void blackCubeUnlock(int blackCubeUnlock)
    {
        // A video is shown only when the rewardedVideo placement is ready, and the click sound
        // plays only on this branch.
        if (Advertisement.IsReady("rewardedVideo"))
        {
            // Advertisement calls BlackCubeAd with the outcome of the video.
            var options = new ShowOptions { resultCallback = BlackCubeAd };
            // The unlock is stored only in the callback, not here.
            Advertisement.Show("rewardedVideo", options);

            buttonClick.Play();
        }

        else
        {
            // The coroutine waits before hiding the text, so starting it first still leaves the
            // text visible for 1.5 seconds. Repeated taps start overlapping coroutines, and the
            // earliest to finish hides the text.
            StartCoroutine(AdErrorTextShowing(1.5f));
            AdErrorText.SetActive(true);
        }
    }
    /// <summary>
    /// Only Finished stores the unlock, so a skipped or failed video changes nothing. The overlay
    /// is hidden by the next Update, and the colour's select button is shown at once.
    /// </summary>
    void BlackCubeAd(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("The ad was successfully shown.");
                PlayerPrefs.SetInt("BlackCubeUnlocked", 1);
                blackCubeButton.SetActive(true);
                break;
        }
    }

    /// <summary>
    /// Same flow as blackCubeUnlock, with BlueCubeAd storing the unlock.
    /// </summary>
    public void blueCubeUnlock(int blueCubeUnlock)
    {
        // IsReady is checked on each tap, so an ad that loads later can be shown on a later tap.
        if (Advertisement.IsReady("rewardedVideo"))
        {
            var options = new ShowOptions { resultCallback = BlueCubeAd };
            Advertisement.Show("rewardedVideo", options);

            buttonClick.Play();
        }

        else
        {
            StartCoroutine(AdErrorTextShowing(1.5f));
            AdErrorText.SetActive(true);
        }
    }
    /// <summary>
    /// Finished sets BlueCubeUnlocked to 1 and shows blueCubeButton; Skipped and Failed fall
    /// through the switch and change nothing.
    /// </summary>
    void BlueCubeAd(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("The ad was successfully shown.");
                PlayerPrefs.SetInt("BlueCubeUnlocked", 1);
                blueCubeButton.SetActive(true);
                break;
        }
    }

    /// <summary>
    /// Same flow for green; GreenCubeAd stores GreenCubeUnlocked.
    /// </summary>
    public void greenCubeUnlock(int greenCubeUnlock)
    {
        if (Advertisement.IsReady("rewardedVideo"))
        {
            var options = new ShowOptions { resultCallback = GreenCubeAd };
            Advertisement.Show("rewardedVideo", options);

            buttonClick.Play();
        }

        else
        {
            StartCoroutine(AdErrorTextShowing(1.5f));
            AdErrorText.SetActive(true);
        }
    }
    /// <summary>
    /// Same handling as BlueCubeAd, for the green key and button.
    /// </summary>
    void GreenCubeAd(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("The ad was successfully shown.");
                PlayerPrefs.SetInt("GreenCubeUnlocked", 1);
                greenCubeButton.SetActive(true);
                break;
        }
    }

    /// <summary>
    /// Same flow for light blue. The stored key is spelled LightBlueCubeUnlocked, matching Start
    /// and Update.
    /// </summary>
    public void lightblueCubeUnlock(int lightblueCubeUnlock)
    {
        if (Advertisement.IsReady("rewardedVideo"))
        {
            var options = new ShowOptions { resultCallback = LightBlueCubeAd };
            Advertisement.Show("rewardedVideo", options);

            buttonClick.Play();
        }

        else
        {
            StartCoroutine(AdErrorTextShowing(1.5f));
            AdErrorText.SetActive(true);
        }
    }
    void LightBlueCubeAd(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("The ad was successfully shown.");
                PlayerPrefs.SetInt("LightBlueCubeUnlocked", 1);
                lightblueCubeButton.SetActive(true);
                break;
        }
    }

    /// <summary>
    /// Same flow for orange, via OrangeCubeAd.
    /// </summary>
    public void orangeCubeUnlock(int orangeCubeUnlock)
    {
        if (Advertisement.IsReady("rewardedVideo"))
        {
            var options = new ShowOptions { resultCallback = OrangeCubeAd };
            Advertisement.Show("rewardedVideo", options);

            buttonClick.Play();
        }

        else
        {
            StartCoroutine(AdErrorTextShowing(1.5f));
            AdErrorText.SetActive(true);
        }
    }
    /// <summary>
    /// Finished sets OrangeCubeUnlocked to 1 and shows orangeCubeButton; other results leave
    /// everything as it is.
    /// </summary>
    void OrangeCubeAd(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("The ad was successfully shown.");
                PlayerPrefs.SetInt("OrangeCubeUnlocked", 1);
                orangeCubeButton.SetActive(true);
                break;
        }
    }

    /// <summary>
    /// Same flow for pink. If the other five colours are already unlocked, completing this one
    /// makes Update's achievement check true.
    /// </summary>
    public void pinkCubeUnlock(int pinkCubeUnlock)
    {
        if (Advertisement.IsReady("rewardedVideo"))
        {
            var options = new ShowOptions { resultCallback = PinkCubeAd };
            Advertisement.Show("rewardedVideo", options);

            buttonClick.Play();
        }

        else
        {
            StartCoroutine(AdErrorTextShowing(1.5f));
            AdErrorText.SetActive(true);
        }
    }
    /// <summary>
    /// Pink's handler, like the others, stores PinkCubeUnlocked only on Finished.
    /// </summary>
    void PinkCubeAd(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("The ad was successfully shown.");
                PlayerPrefs.SetInt("PinkCubeUnlocked", 1);
                pinkCubeButton.SetActive(true);
                break;
        }
    }
}
