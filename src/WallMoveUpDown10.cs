/*
 * Bobs the object along its up axis at 2.5 units per second between local y 4.5 and 8, so each
 * 3.5-unit leg takes 1.4 seconds.
 */
using UnityEngine;

public class WallMoveUpDown10 : MonoBehaviour {

	public bool goUp=true;
	public bool goDown;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

		if (transform.localPosition.y<4.5f)
		{
			goUp = true;
			goDown = false;
		}

		if (transform.localPosition.y>8)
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
