/*
 * Bounces this wall between local y 4.5 and 8 at 2.5 units per second; direction flips only after
 * a bound is crossed, so it may pass it by one frame's step.
 */
using UnityEngine;

public class WallMoveUpDown12 : MonoBehaviour {

	public bool goDown = false;
	public bool goUp = true;

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	//MOVEMENT 
		
	if (transform.localPosition.y < 4.5f)
	{
		goUp = true;
		goDown = false;
	}
	
	if (transform.localPosition.y > 8f)
	{
		goDown = true;
		goUp = false;
	}
	
	if(goUp)
	{
		transform.position += transform.up * Time.deltaTime * 2.5f;
	}
	
	if(goDown)
	{
		transform.position -= transform.up * Time.deltaTime * 2.5f;
	}
	}
}
