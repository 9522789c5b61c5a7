/*
 * Bobs the object between local y 565 and 575 at 8 units per second along its up axis, reversing
 * direction when it leaves that band.
 */
using UnityEngine;

public class ForMotionText : MonoBehaviour 
{
    #region Hidden Public Fields

    public bool goDown;
    public bool goUp = true;

    #endregion Hidden Public Fields

    #region Mono Behaviour Methods

    // Use this for initialization
    void Start() 
    {
	}
	
	// Update is called once per frame
	void Update() 
    {
        // Between the two bounds neither test fires, so the last chosen direction carries on until
        // the other bound is crossed.
        if (transform.localPosition.y < 565f)
        {
            goUp = true;
            goDown = false;
        }
        if (transform.localPosition.y > 575f)
        {
            goDown = true;
            goUp = false;
        }
        if (goUp)
        {
            transform.position += transform.up * Time.deltaTime * 8f;
        }
        if (goDown)
        {
            transform.position -= transform.up * Time.deltaTime * 8f;
        }
    }

    #endregion Mono Behaviour Methods
}
