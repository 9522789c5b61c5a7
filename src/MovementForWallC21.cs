/*
 * Moves the object along its right axis at 3 units per second. It starts moving left and reverses
 * when local x leaves -2 to 6.35.
 */
using UnityEngine;

public class MovementForWallC21 : MonoBehaviour {
	public bool goForward;
	public bool goBack = true;
	void Start () {

	}
	void Update () {
		if (transform.localPosition.x > 6.35f) {
			goBack = true;
			goForward = false;
		}
		if (transform.localPosition.x < -2f) {
			goForward = true;
			goBack = false;
		}

		if (goForward == true) {
			transform.position += transform.right * Time.deltaTime * 3f;		
		}
		if (goBack == true) {
			transform.position -= transform.right * Time.deltaTime * 3f;		
		}
	}
}
