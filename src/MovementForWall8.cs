/*
 * Moves this object back and forth along its forward axis at 2.5 units per second, reversing when
 * local z passes 3 or falls below -2.5; between those limits it holds its direction, starting
 * backward.
 */
using UnityEngine;

public class MovementForWall8 : MonoBehaviour {

    public bool goForward;
    public bool goBack = true;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        if (transform.localPosition.z > 3f)
        {
            goBack = true;
            goForward = false;
        }
        if (transform.localPosition.z < -2.5)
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
