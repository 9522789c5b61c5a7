/*
 * Moves the object up and down along its up axis at 2.5 units a second, between local y of 2.5 and
 * 8.75.
 */
using UnityEngine;

public class WallMoveUpDownB17 : MonoBehaviour {
	public bool goDown;
	public bool goUp = true;
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		// goUp starts true, and each flag changes only once the object is past a limit.
		if (transform.localPosition.y < 2.5)
		{
			goUp = true;
			goDown = false;
		}
		if (transform.localPosition.y > 8.75)
		{
			goDown = true;
			goUp = false;
		}
		if (goUp)
		{
			transform.position += transform.up * Time.deltaTime *2.5f;
		}
		if (goDown)
		{
			transform.position -= transform.up * Time.deltaTime * 2.5f;
		}
	}
}
