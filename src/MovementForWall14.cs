using UnityEngine;

/// <summary>
/// Moves the wall back and forth along its forward axis at 3 units per second, reversing outside
/// local z from -2.5 to 2.5.
/// </summary>
public class MovementForWall14 : MonoBehaviour {

public bool goForward;
public bool goBack = true;

// Use this for initialization
void Start () {

}

// Update is called once per frame
void Update () {

// Direction flips only once the wall is past a bound, so it can overshoot slightly by one frame's
// movement.
if(transform.localPosition.z > 2.5f){
goBack = true;
goForward = false;
}

if(transform.localPosition.z < -2.5f){
goForward = true;
goBack = false;
}

if(goForward == true){
	transform.position += transform.forward * Time.deltaTime * 3;
}

if(goBack == true){
	transform.position -= transform.forward * Time.deltaTime * 3;
}

}
}
