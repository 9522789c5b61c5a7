/*
 * Shuttles the object along its forward axis at 5 units per second. It starts backward and
 * reverses outside local z -5.45 to 2.93.
 */
using UnityEngine;

public class MovementForWall23 : MonoBehaviour {
	public bool goForward;
	public bool goBack = true;
	void Start () {

	}
	void Update () {
		if (transform.localPosition.z > 2.93f) {
			goBack = true;
			goForward = false;
		}
		if (transform.localPosition.z < -5.45f) {
			goForward = true;
			goBack = false;
		}

		if (goForward == true) {
			transform.position += transform.forward * Time.deltaTime * 5f;		
		}
		if (goBack == true) {
			transform.position -= transform.forward * Time.deltaTime * 5f;		
		}
	}
}
