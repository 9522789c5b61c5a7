/*
 * Slides a wall along its forward axis at 10 units per second, reversing past local z 2 or -5, so
 * each 7-unit pass takes 0.7 seconds.
 */
using UnityEngine;

public class MovementForWall20 : MonoBehaviour
{
	public bool goForward;
	public bool goBack = true;
	void Start () 
	{

	}
	void Update () 
	{
		if (transform.localPosition.z > 2)
		{
			goBack = true;
			goForward = false;
		}
		if (transform.localPosition.z < -5)
		{
			goForward = true;
			goBack = false;
		}
		if (goForward == true)
		{
			transform.position += transform.forward * Time.deltaTime * 10;
		}
		if (goBack == true)
		{
			transform.position -= transform.forward * Time.deltaTime * 10;
		}
	}
}
