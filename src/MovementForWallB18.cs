using UnityEngine;

/// <summary>
/// Same back-and-forth as MovementForWall18, between local z -0.75 and 5 at 3 units per second.
/// </summary>
public class MovementForWallB18 : MonoBehaviour {

	public bool goForward;
	public bool goBack = true;

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		
		// Starting inside the range with goBack set, the wall first moves back until z drops under
		// -0.75.
		if (transform.localPosition.z > 5f) {
			goBack = true;
			goForward = false;
		}
		if (transform.localPosition.z < -0.75f) {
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
