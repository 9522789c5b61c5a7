/*
 * Moves the object back and forth along its forward axis at 2 units a second, between local z of
 * -6.5 and -1.
 */
using UnityEngine;

public class MovementForWall16 : MonoBehaviour {
	public bool goForward;
	public bool goBack = true;
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		// Inside that band neither test matches, so the last direction is kept.
		if (transform.localPosition.z > -1)
		{
			goBack = true;
			goForward = false;
		}
		if (transform.localPosition.z < -6.5)
		{
			goForward = true;
			goBack = false;
		}
		if (goForward)
		{
			transform.position += transform.forward * Time.deltaTime * 2f;
		}
		if (goBack)
		{
			transform.position -= transform.forward * Time.deltaTime * 2f;
		}
	}
}
