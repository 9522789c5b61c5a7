using UnityEngine;

/// <summary>
/// Moves a wall up and down at 2.5 units per second between local y 2.5 and 8.75.
/// </summary>
public class WallMoveUpDownB19 : MonoBehaviour {

	public bool goDown;
	public bool goUp = true;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

		if (transform.localPosition.y < 2.5f) {
			goUp = true;
			goDown = false;
		}
		if (transform.localPosition.y > 8.75) {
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
