using UnityEngine;

/// <summary>
/// Bobs the wall up and down at 2.5 units per second between local y 4.5 and 8.
/// </summary>
public class WallMoveUpDown15 : MonoBehaviour {

public bool goDown;
public bool goUp = true;

// Use this for initialization
void Start () {

}

// Update is called once per frame
void Update () {

if(transform.localPosition.y < 4.5f){
goUp = true;
goDown = false;
}

if(transform.localPosition.y > 8f){
goDown = true;
goUp = false;
}


if(goUp == true){
	transform.position += transform.up * Time.deltaTime * 2.5f;
}

if(goDown == true){
	transform.position -= transform.up * Time.deltaTime * 2.5f;
}

}
}
