/*
 * Grows the x and y scale of seven UI objects by 0.1 per frame, each axis on its own, until that
 * axis reaches 1, giving a pop-out effect. Start does nothing, and since growth is counted in
 * frames rather than time, how long the effect lasts depends on frame rate.
 */
using UnityEngine;

public class TextPopOut2 : MonoBehaviour
{
    public GameObject LevelButtons;
    public GameObject TutorialButton;
    public GameObject HomeButton;
    public GameObject BuyLevelsButton;
    public GameObject Text1;
    public GameObject Text0;
    public GameObject AchievmentsButton;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
	    // An axis grows only while below 1, so from 0 it takes about ten frames, and the last step
	    // can overshoot: from 0.95 it ends at 1.05.
	    if(TutorialButton.transform.localScale.x < 1)
        {
            // X and Y are checked separately, so an object that starts with unequal axes brings
            // each one up to at least 1 independently.
            TutorialButton.transform.localScale += new Vector3(0.1f, 0f, 0);
        }
        if (TutorialButton.transform.localScale.y < 1)
        {
            TutorialButton.transform.localScale += new Vector3(0, 0.1f, 0);
        }
        if (LevelButtons.transform.localScale.x < 1)
        {
            LevelButtons.transform.localScale += new Vector3(0.1f, 0f, 0);
        }
        if (LevelButtons.transform.localScale.y < 1)
        {
            LevelButtons.transform.localScale += new Vector3(0, 0.1f, 0);
        }
        if (HomeButton.transform.localScale.x < 1)
        {
            HomeButton.transform.localScale += new Vector3(0.1f, 0f, 0);
        }
        if (HomeButton.transform.localScale.y < 1)
        {
            HomeButton.transform.localScale += new Vector3(0, 0.1f, 0);
        }
        if (BuyLevelsButton.transform.localScale.x < 1)
        {
            BuyLevelsButton.transform.localScale += new Vector3(0.1f, 0f, 0);
        }
        if (BuyLevelsButton.transform.localScale.y < 1)
        {
            BuyLevelsButton.transform.localScale += new Vector3(0, 0.1f, 0);
        }
        // Text0 and Text1 both grow regardless of which one is active; the scale of a hidden
        // object still changes.
        if (Text0.transform.localScale.x < 1)
        {
            Text0.transform.localScale += new Vector3(0.1f, 0f, 0);
        }
        if (Text0.transform.localScale.y < 1)
        {
            Text0.transform.localScale += new Vector3(0, 0.1f, 0);
        }
        if (Text1.transform.localScale.x < 1)
        {
            Text1.transform.localScale += new Vector3(0.1f, 0f, 0);
        }
        if (Text1.transform.localScale.y < 1)
        {
            Text1.transform.localScale += new Vector3(0, 0.1f, 0);
        }
        if (AchievmentsButton.transform.localScale.x < 1)
        {
            AchievmentsButton.transform.localScale += new Vector3(0.1f, 0f, 0);
        }
        if (AchievmentsButton.transform.localScale.y < 1)
        {
            // There is no upper clamp: objects that start above 1 are left as they are and none
            // are shrunk.
            AchievmentsButton.transform.localScale += new Vector3(0, 0.1f, 0);
        }
    }
}
