/*
 * Moves the object along its up axis at 2.5 units per second. It starts rising and reverses when
 * local y leaves 2.5 to 8.75.
 */
using UnityEngine;

public class WallMoveUpDownB21 : MonoBehaviour {
	public bool goDown;
	public bool goUp = true;
	void Start () {

	}
	void Update () {
		if (transform.localPosition.y < 2.5f) {
			goUp = true;
			goDown = false;
		}
		if (transform.localPosition.y > 8.75) {
			goDown = true;
			goUp = false;
		}

		if (goUp == true) {
			transform.position += transform.up * Time.deltaTime * 2.5f;		
		}
		if (goDown == true) {
			transform.position -= transform.up * Time.deltaTime * 2.5f;		
		}
	}
}
