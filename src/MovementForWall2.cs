/*
 * Sweeps a wall along its own x axis at 3.5 units per second, reversing beyond local x 8 or 2.2,
 * so each 5.8-unit pass takes about 1.7 seconds.
 */
using UnityEngine;

public class MovementForWall2 : MonoBehaviour
{
	public bool goRight;
	public bool goLeft = true;
	void Start () 
	{

	}
	void Update () 
	{
		if (transform.localPosition.x > 8f)
		{
			goLeft = true;
			goRight = false;
		}
		if (transform.localPosition.x < 2.2f)
		{
			goRight = true;
			goLeft = false;
		}
		if (goRight == true)
		{
			transform.position += transform.right * Time.deltaTime * 3.5f;
		}
		if (goLeft == true)
		{
			transform.position -= transform.right * Time.deltaTime * 3.5f;
		}
	}
}
