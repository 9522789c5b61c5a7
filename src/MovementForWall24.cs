/*
 * Moves this object back and forth along its forward axis at 2.5 units per second between local z
 * 8 and 12.4, starting backward because goBack defaults to true.
 */
using UnityEngine;

public class MovementForWall24 : MonoBehaviour {
	public bool goForward;
	public bool goBack = true ;
	void Start () {

	}
	void Update () {
		if (transform.localPosition.z > 12.4f) {
			goBack = true;
			goForward = false;
		}
		if (transform.localPosition.z < 8f) {
			goForward = true;
			goBack = false;
		}
		if (goForward == true) {
			transform.position += transform.forward * Time.deltaTime * 2.5f;
		}
		if (goBack == true) {
			transform.position -= transform.forward * Time.deltaTime * 2.5f;
		}
	}
}
