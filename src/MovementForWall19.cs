using UnityEngine;

/// <summary>
/// Slides a wall along forward at 10 units per second between local z 1.6 and 12.3.
/// </summary>
public class MovementForWall19 : MonoBehaviour {

	public bool goForward;
	public bool goBack = true;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

		if (transform.localPosition.z > 12.3f) {
			goBack = true;
			goForward = false;
		}
		if (transform.localPosition.z < 1.6f) {
			goForward = true;
			goBack = false;
		}
		//UP MOVEMENT
		if (goForward == true) {
			// At 10 units per second a long frame can carry the wall well past a bound before it
			// turns back.
			transform.position += transform.forward * Time.deltaTime * 10f;
		}
		//DOWN MOVEMENT
		if (goBack == true) {
			transform.position -= transform.forward * Time.deltaTime * 10f;
		}
	}
}
