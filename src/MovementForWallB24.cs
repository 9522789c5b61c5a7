/*
 * Moves this object back and forth along its right axis at 5 units per second between local x
 * -5.75 and 1.5, starting backward because goBack defaults to true.
 */
using UnityEngine;

public class MovementForWallB24 : MonoBehaviour {
	public bool goForward;
	public bool goBack = true ;
	void Start () {

	}
	void Update () {
		if (transform.localPosition.x > 1.5f) {
			goBack = true;
			goForward = false;
		}
		if (transform.localPosition.x < -5.75f) {
			goForward = true;
			goBack = false;
		}
		if (goForward == true) {
			transform.position += transform.right * Time.deltaTime * 5f;
		}
		if (goBack == true) {
			transform.position -= transform.right * Time.deltaTime * 5f;
		}
	}
}
