/*
 * Moves the object back and forth along its forward axis at 3 units a second, between local z of
 * -5 and 5.5.
 */
using UnityEngine;

public class MovementForWallB17 : MonoBehaviour {
	public bool goForward;
	public bool goBack = true;
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		// The direction changes only outside that band. goBack starts true, so the first move is
		// backwards.
		if (transform.localPosition.z > 5.5)
		{
			goBack = true;
			goForward = false;
		}
		if (transform.localPosition.z < -5)
		{
			goForward = true;
			goBack = false;
		}
		if (goForward)
		{
			transform.position += transform.forward * Time.deltaTime * 3f;
		}
		if (goBack)
		{
			transform.position -= transform.forward * Time.deltaTime * 3f;
		}
	}
}
