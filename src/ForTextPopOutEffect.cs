/*
 * Grows five UI objects into view frame by frame. Each axis of PlayButton, MotionText,
 * changeCubeButton and PlayText gains 0.1 per frame until it reaches 1, and SoundButtons gains 0.2
 * until it reaches 3.
 */
using UnityEngine;

public class ForTextPopOutEffect : MonoBehaviour {
    #region Public Fields

    public GameObject PlayButton;
    public GameObject MotionText;
    public GameObject SoundButtons;
    public GameObject changeCubeButton;
    public GameObject PlayText;

    #endregion Public Fields

    #region Mono Behaviour Methods

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update() 
    {
        // Each axis is tested and grown on its own, so x and y can finish on different frames; the
        // z scale is never touched.
        if (PlayButton.transform.localScale.x < 1)
        {
            PlayButton.transform.localScale += new Vector3(0.1f, 0f, 0f);
        }

        if (PlayButton.transform.localScale.y < 1)
        {
            PlayButton.transform.localScale += new Vector3(0f, 0.1f, 0f);
        }

        if (MotionText.transform.localScale.x < 1)
        {
            MotionText.transform.localScale += new Vector3(0.1f, 0f, 0f);
        }

        if (MotionText.transform.localScale.y < 1)
        {
            MotionText.transform.localScale += new Vector3(0f, 0.1f, 0f);
        }

        // Starting from 0, SoundButtons needs about 15 frames to pass 3. Because steps are per
        // frame rather than per second, the pop-out runs faster at higher frame rates.
        if (SoundButtons.transform.localScale.x < 3)
        {
            SoundButtons.transform.localScale += new Vector3(0.2f, 0f, 0f);
        }

        if (SoundButtons.transform.localScale.y < 3)
        {
            SoundButtons.transform.localScale += new Vector3(0f, 0.2f, 0f);
        }

        if (changeCubeButton.transform.localScale.x < 1)
        {
            changeCubeButton.transform.localScale += new Vector3(0.1f, 0f, 0f);
        }

        if (changeCubeButton.transform.localScale.y < 1)
        {
            changeCubeButton.transform.localScale += new Vector3(0f, 0.1f, 0f);
        }

        if (PlayText.transform.localScale.x < 1)
        {
            PlayText.transform.localScale += new Vector3(0.1f, 0f, 0f);
        }

        if (PlayText.transform.localScale.y < 1)
        {
            PlayText.transform.localScale += new Vector3(0f, 0.1f, 0f);
        }
    }

    #endregion Mono Behaviour Methods
}
