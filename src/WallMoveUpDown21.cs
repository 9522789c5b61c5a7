/*
 * Moves the object along its up axis at 4 units per second. It starts rising and reverses when
 * local y leaves 4.5 to 8.
 */
using UnityEngine;

public class WallMoveUpDown21 : MonoBehaviour {
	public bool goDown;
	public bool goUp = true;
	void Start () {

	}
	void Update () {
		if (transform.localPosition.y < 4.5f) {
			goUp = true;
			goDown = false;
		}
		if (transform.localPosition.y > 8f) {
			goDown = true;
			goUp = false;
		}

		if (goUp == true) {
			transform.position += transform.up * Time.deltaTime * 4f;		
		}
		if (goDown == true) {
			transform.position -= transform.up * Time.deltaTime * 4f;		
		}
	}
}
