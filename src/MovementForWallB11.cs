using UnityEngine;

public class MovementForWallB11 : MonoBehaviour {

	public bool goRight = false;
	public bool goLeft = true;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	//MOVEMENT 
		
	if (transform.localPosition.x > -6.65f)
	{
		goLeft = true;
		goRight = false;
	}
	
	// Past -6.65 the wall heads left and below -10.85 it heads right, so it swings between the two
	// at 2.5 units per second in local x.
	if (transform.localPosition.x < -10.85f)
	{
		goRight = true;
		goLeft = false;
	}
	
	if(goRight)
	{
		transform.position += transform.right * Time.deltaTime * 2.5f;
	}
	
	if(goLeft)
	{
		transform.position -= transform.right * Time.deltaTime * 2.5f;
	}
	
	}
}
