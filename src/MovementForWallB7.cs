/*
 * Slides this object along its right axis at 2.5 units per second, reversing when local x goes
 * above -6.65 or below -10.85; it starts moving left and keeps its direction between those limits.
 */
using UnityEngine;

public class MovementForWallB7 : MonoBehaviour {

    public bool goRight;
    public bool goLeft = true;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        if (transform.localPosition.x > -6.65f)
        {
            goLeft = true;
            goRight = false;
        }
        if (transform.localPosition.x < -10.85f)
        {
            goRight = true;
            goLeft = false;
        }

        if (goRight)
        {
            transform.position += transform.right * Time.deltaTime * 2.5f;
        }
        if (goLeft)
        {
            transform.position -= transform.right * Time.deltaTime * 2.5f;
        }

	}
}
