/*
 * Slides the object along its right axis at 2.5 units per second, turning back when local x rises
 * above -6.65 or falls below -10.85. Each 4.2-unit leg takes about 1.7 seconds.
 */
using UnityEngine;

public class MovementForWallB10 : MonoBehaviour {

	public bool goRight;
	public bool goLeft=true;

	// Use this for initialization
	void Start () {
		
	}

	// Update is called once per frame
	void Update () {

		if (transform.localPosition.x>-6.65f)
		{
			goLeft = true;
			goRight = false;
		}

		if (transform.localPosition.x<-10.85f)
		{
			goRight = true;
			goLeft = false;
		}

		if (goRight)
		{
			transform.position += transform.right * Time.deltaTime * 2.5f;
		}

		if (goLeft)
		{
			transform.position -= transform.right * Time.deltaTime * 2.5f;
		}
	}
}
