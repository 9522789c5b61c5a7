/*
 * Slides this wall back and forth along its forward axis at 2.5 units per second, turning once
 * local z passes 11.9 or 4; each 7.9-unit leg takes about 3.2 seconds.
 */
using UnityEngine;

public class MovementForWall13 : MonoBehaviour {

	public bool goForward = false;
	public bool goBack = true;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	if (transform.localPosition.z > 11.9f)
	{
		goBack = true;
		goForward = false;
	}
	
	if (transform.localPosition.z < 4f)
	{
		goForward = true;
		goBack = false;
	}
	
	if(goForward)
	{
		transform.position += transform.forward * Time.deltaTime * 2.5f;
	}
	
	if(goBack)
	{
		transform.position -= transform.forward * Time.deltaTime * 2.5f;
	}
	
	}
}
