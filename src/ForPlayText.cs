/*
 * Bobs the object between local y -180 and -170 at 20 units per second along its up axis, flipping
 * direction whenever it crosses a bound.
 */
using UnityEngine;

public class ForPlayText : MonoBehaviour 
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
        if (transform.localPosition.y < -180f)
        {
            goUp = true;
            goDown = false;
        }
        if (transform.localPosition.y > -170f)
        {
            goDown = true;
            goUp = false;
        }
        // The step is scaled by Time.deltaTime, so the speed does not depend on frame rate. The
        // bounds are checked on local y while the step is added to world position.
        if (goUp)
        {
            transform.position += transform.up * Time.deltaTime * 20f;
        }
        if (goDown)
        {
            transform.position -= transform.up * Time.deltaTime * 20f;
        }
    }

    #endregion Mono Behaviour Methods
}
