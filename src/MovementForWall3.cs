/*
 * Slides the object back and forth along its right axis at 3.5 units per second. It starts moving
 * left and reverses whenever its local x passes 1.5 or -4.5.
 */
using UnityEngine;

public class MovementForWall3 : MonoBehaviour {
	public bool goRight;
	public bool goLeft = true;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// The bounds use localPosition, so they are relative to the parent, while the movement
		// uses the world-space right axis.
		if (transform.localPosition.x > 1.5f) {
			goLeft = true;
			goRight = false;
		}
		if (transform.localPosition.x < -4.5f) {
			goRight = true;
			goLeft = false;

		}
		if (goRight == true) {
			transform.position += transform.right * Time.deltaTime * 3.5f;
		}
		if (goLeft == true) {
			transform.position -= transform.right * Time.deltaTime * 3.5f;
		}
	}
}
