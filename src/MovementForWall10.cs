/*
 * Shuttles the object along its forward axis at 2.5 units per second, reversing when local z
 * passes 3 or drops below -2.5. Each 5.5-unit leg takes about 2.2 seconds.
 */
using UnityEngine;

public class MovementForWall10 : MonoBehaviour {

	public bool goForward;
	public bool goBack=true;

	// Use this for initialization
	void Start () {
		
	}

	// Update is called once per frame
	void Update () {

		if (transform.localPosition.z>3)
		{
			goBack = true;
			goForward = false;
		}

		if (transform.localPosition.z<-2.5)
		{
			goForward = true;
			goBack = false;
		}

		if (goForward)
		{
			transform.position += transform.forward * Time.deltaTime * 2.5f;
		}

		if (goBack)
		{
			transform.position -= transform.forward * Time.deltaTime * 2.5f;
		}
	}
}
