/*
 * Moves the object back and forth along its forward axis at 0.5 units per second, reversing when
 * local z goes above -5 or below -8.5.
 */
using UnityEngine;

public class MovementForWallB14 : MonoBehaviour {

public bool goForward;
public bool goBack = true;

// Use this for initialization
void Start () {

}

// Update is called once per frame
void Update () {

if(transform.localPosition.z > -5f){
goBack = true;
goForward = false;
}

if(transform.localPosition.z < -8.5f){
goForward = true;
goBack = false;
}

if(goForward == true){
	transform.position += transform.forward * Time.deltaTime * 0.5f;
}

if(goBack == true){
	transform.position -= transform.forward * Time.deltaTime * 0.5f;
}

}
}
