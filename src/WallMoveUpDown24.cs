/*
 * Moves this object up and down along its up axis at 4 units per second between local y 4.5 and 8,
 * starting upward since goUp defaults to true.
 */
using UnityEngine;

public class WallMoveUpDown24  : MonoBehaviour {
	public bool goDown;
	public bool goUp = true ;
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
