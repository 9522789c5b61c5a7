/*
 * Moves the object up and down along its up axis at 2.5 units a second, between local y of 4.5 and
 * 8.
 */
using UnityEngine;

public class WallMoveUpDown16 : MonoBehaviour {
	public bool goDown;
	public bool goUp = true;
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		// Between the two limits neither test matches, so the current direction is kept.
		if (transform.localPosition.y < 4.5)
		{
			goUp = true;
			goDown = false;
		}
		if (transform.localPosition.y > 8)
		{
			goDown = true;
			goUp = false;
		}
		if (goUp)
		{
			transform.position += transform.up * Time.deltaTime * 2.5f;
		}
		if (goDown)
		{
			transform.position -= transform.up * Time.deltaTime * 2.5f;
		}
	}
}
