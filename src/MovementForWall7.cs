/*
 * Moves this object back and forth along its forward axis at 2.5 units per second, reversing when
 * local z rises above 2.5 or drops below -4.5; between those limits it keeps its current
 * direction, starting backward.
 */
using UnityEngine;

public class MovementForWall7 : MonoBehaviour {

    public bool goForward;
    public bool goBack = true;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        if (transform.localPosition.z > 2.5f)
        {
            goBack = true;
            goForward = false;
        }
        if (transform.localPosition.z < -4.5f)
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
