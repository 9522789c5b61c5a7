using UnityEngine;

/// <summary>
/// Slides a wall along its forward axis at 3 units per second between local z 7 and 12.5.
/// </summary>
public class MovementForWall18 : MonoBehaviour {

	public bool goForward;
	public bool goBack = true;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

		// Bounds are checked in local space but the move is in world space along forward, so they
		// only match when forward follows local z.
		if (transform.localPosition.z > 12.5f) {
			goBack = true;
			goForward = false;
		}
		if (transform.localPosition.z < 7f) {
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
