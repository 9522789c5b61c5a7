/*
 * Measures the screen's width-to-height ratio once in Start. On wider screens, Update shrinks two
 * objects to 0.75 scale and moves both sound-button groups to y = 150, keeping the first group's
 * starting x.
 */
using UnityEngine;

public class ForCameraAspect : MonoBehaviour {
    public GameObject Scale;
    public GameObject Scale2;

    public GameObject SoundButtons;
    public GameObject SoundButtons2;

    #region Hidden Public Fields

    public float AspectRatio;
    public float ScreenHeight;
    public float ScreenWidth;
    public Vector3 soundButtonsPos1;

    #endregion Hidden Public Fields

    #region Mono Behaviour Methods

    // Use this for initialization
    void Start ()
    {
        soundButtonsPos1 = SoundButtons.transform.position;
        ScreenHeight = Screen.height;
        ScreenWidth = Screen.width;

        // Width over height: 768x1024 gives 0.75 and 1080x1920 gives 0.5625, and only the first
        // passes the 0.74 test in Update.
        AspectRatio = ScreenWidth/ScreenHeight;
    }
	
	// Update is called once per frame
	void Update ()
    {
        if (AspectRatio > 0.74f)
        {
            Scale.transform.localScale = new Vector3(0.75f, 0.75f, 0);
            Scale2.transform.localScale = new Vector3(0.75f, 0.75f, 0);
            SoundButtons.transform.position = new Vector3(soundButtonsPos1.x, 150, 0);
            SoundButtons2.transform.position = new Vector3(soundButtonsPos1.x, 150, 0);
        }
    }

    #endregion Mono Behaviour Methods
}
