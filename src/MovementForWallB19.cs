using UnityEngine;

/// <summary>
/// Moves between local z -21 and -12 at 3 units per second.
/// </summary>
public class MovementForWallB19 : MonoBehaviour {

	public bool goForward;
	public bool goBack = true;

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		
		// Any z above -12 forces the wall back, so it always starts by moving toward -21.
		if (transform.localPosition.z > -12f) {
			goBack = true;
			goForward = false;
		}
		if (transform.localPosition.z < -21f) {
			goForward = true;
			goBack = false;
		}
		//UP MOVEMENT
		if (goForward == true) {
			transform.position += transform.forward * Time.deltaTime * 3f;
		}
		//DOWN MOVEMENT
		if (goBack == true) {
			transform.position -= transform.forward * Time.deltaTime * 3f;
		}
	}
}
