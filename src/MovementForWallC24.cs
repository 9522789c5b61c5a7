/*
 * Moves this object back and forth along its right axis at 3 units per second between local x -8.5
 * and -0.68, starting backward because goBack defaults to true.
 */
using UnityEngine;

public class MovementForWallC24 : MonoBehaviour {
	public bool goForward;
	public bool goBack = true ;
	void Start () {

	}
	void Update () {
		if (transform.localPosition.x > -0.68f) {
			goBack = true;
			goForward = false;
		}
		if (transform.localPosition.x < -8.5f) {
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
