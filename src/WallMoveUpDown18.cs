using UnityEngine;

/// <summary>
/// Raises and lowers a wall along its up axis at 2.5 units per second between local y 4.5 and 8.
/// </summary>
public class WallMoveUpDown18 : MonoBehaviour {

	public bool goDown;
	public bool goUp = true;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

		// Both checks run each frame; the range must stay open (low below high) or the flags flip
		// every frame.
		if (transform.localPosition.y < 4.5f) {
			goUp = true;
			goDown = false;
		}
		if (transform.localPosition.y > 8f) {
			goDown = true;
			goUp = false;
		}
		//UP MOVEMENT
		if (goUp == true) {
			transform.position += transform.up * Time.deltaTime * 2.5f;
		}
		//DOWN MOVEMENT
		if (goDown == true) {
			transform.position -= transform.up * Time.deltaTime * 2.5f;
		}
	}
}
