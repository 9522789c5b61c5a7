/*
 * Moves this object up and down along its up axis at 2.5 units per second, reversing when local y
 * falls below 4.5 or rises above 8; it starts upward and keeps its direction in between.
 */
using UnityEngine;

public class WallMoveUpDown8 : MonoBehaviour {

    public bool goDown;
    public bool goUp = true;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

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

        if (goUp)
        {
            transform.position += transform.up * Time.deltaTime * 2.5f;
        }
        if (goDown)
        {
            transform.position -= transform.up * Time.deltaTime * 2.5f;
        }

	}
}
