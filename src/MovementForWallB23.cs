/*
 * Shuttles the object along its forward axis at 3 units per second. It starts backward and
 * reverses when local z leaves -11.8 to 0.65.
 */
using UnityEngine;

public class MovementForWallB23 : MonoBehaviour {
	public bool goForward;
	public bool goBack = true;
	void Start () {

	}
	void Update () {
		if (transform.localPosition.z > 0.65f) {
			goBack = true;
			goForward = false;
		}
		if (transform.localPosition.z < -11.8f) {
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
