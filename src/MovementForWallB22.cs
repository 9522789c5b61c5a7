/*
 * Slides the object along its forward axis at 3 units per second. It begins backward and turns
 * outside local z -20.75 to -9.4.
 */
using UnityEngine;

public class MovementForWallB22 : MonoBehaviour {
	public bool goForward;
	public bool goBack = true;
	void Start () {

	}
	void Update () {
		if (transform.localPosition.z > -9.4f) {
			goBack = true;
			goForward = false;
		}
		if (transform.localPosition.z < -20.75f) {
			goForward = true;
			goBack = false;
		}

		if (goForward == true) {
			transform.position += transform.forward * Time.deltaTime * 3f;		
		}
		if (goBack == true) {
			transform.position -= transform.forward * Time.deltaTime * 3f;		
		}
	}
}
