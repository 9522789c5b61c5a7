using UnityEngine;

/// <summary>
/// Slides the wall sideways at 2.5 units per second, reversing outside local x from -3.75 to 0.75.
/// </summary>
public class MovementForWallB15 : MonoBehaviour {

public bool goRight;
public bool goLeft = true;

// Use this for initialization
void Start () {

}

// Update is called once per frame
void Update () {

if(transform.localPosition.x > 0.75f){
goLeft = true;
goRight = false;
}

if(transform.localPosition.x < -3.75f){
goRight = true;
goLeft = false;
}

if(goRight == true){
	transform.position += transform.right * Time.deltaTime * 2.5f;
}

if(goLeft == true){
	transform.position -= transform.right * Time.deltaTime * 2.5f;
}

}
}
