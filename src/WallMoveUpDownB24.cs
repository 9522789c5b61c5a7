/*
 * Moves this object up and down along its up axis at 2.5 units per second between local y 2.5 and
 * 8.75, starting upward since goUp defaults to true.
 */
using UnityEngine;

public class WallMoveUpDownB24   : MonoBehaviour {
	public bool goDown;
	public bool goUp = true ;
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
