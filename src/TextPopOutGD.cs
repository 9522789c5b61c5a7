/*
 * Pops four objects into view by growing their x and y scale each frame. GameDecision grows by 0.3
 * until about 2.99, and HomeButton, Text1 and GPGSButtons grow by 0.1 until 1.
 */
using UnityEngine;

public class TextPopOutGD : MonoBehaviour {
    #region Public Fields

    public GameObject GameDecision;
    public GameObject HomeButton;
    public GameObject Text1;
    public GameObject GPGSButtons;

    #endregion Public Fields

    #region Mono Behaviour Methods

    // Use this for initialization
    void Start() 
    {
    }

    // Update is called once per frame
    void Update() 
    {
        // Starting from 0, GameDecision is still at 2.7 after nine steps and crosses 2.98832 on
        // the tenth, at about 3.0, so it settles slightly above the threshold rather than exactly
        // on it.
        if (GameDecision.transform.localScale.x < 2.98832f)
        {
            GameDecision.transform.localScale += new Vector3(0.3f, 0f, 0);
        }

        if (GameDecision.transform.localScale.y < 2.98832f)
        {
            GameDecision.transform.localScale += new Vector3(0f, 0.3f, 0);
        }

        // Growth is per frame and not scaled by time, so the effect finishes sooner at higher
        // frame rates; z is left unchanged.
        if (HomeButton.transform.localScale.x < 1)
        {
            HomeButton.transform.localScale += new Vector3(0.1f, 0f, 0);
        }

        if (HomeButton.transform.localScale.y < 1)
        {
            HomeButton.transform.localScale += new Vector3(0f, 0.1f, 0);
        }

        if (Text1.transform.localScale.x < 1)
        {
            Text1.transform.localScale += new Vector3(0.1f, 0f, 0);
        }

        if (Text1.transform.localScale.y < 1)
        {
            Text1.transform.localScale += new Vector3(0f, 0.1f, 0);
        }

        if (GPGSButtons.transform.localScale.x < 1)
        {
            GPGSButtons.transform.localScale += new Vector3(0.1f, 0f, 0);
        }

        if (GPGSButtons.transform.localScale.y < 1)
        {
            GPGSButtons.transform.localScale += new Vector3(0f, 0.1f, 0);
        }
    }

    #endregion Mono Behaviour Methods
}
