/*
 * Slides a wall along its forward axis at 3 units per second between local z -20.75 and -9.4, so
 * each 11.35-unit pass takes about 3.8 seconds.
 */
using UnityEngine;

public class MovementForWallB20 : MonoBehaviour
{
	public bool goForward;
	public bool goBack = true;
	void Start () 
	{

	}
	void Update () 
	{
		if (transform.localPosition.z > -9.4)
		{
			goBack = true;
			goForward = false;
		}
		if (transform.localPosition.z < -20.75)
		{
			goForward = true;
			goBack = false;
		}
		if (goForward == true)
		{
			transform.position += transform.forward * Time.deltaTime * 3;
		}
		if (goBack == true)
		{
			transform.position -= transform.forward * Time.deltaTime * 3;
		}
	}
}
