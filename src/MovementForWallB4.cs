/*
 * Moves its object back and forth along its forward axis at 1.25 units per second, between local z
 * -1 and -5.5.
 */
using UnityEngine;

public class MovementForWallB4 : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

        if (transform.localPosition.z > -1)
        {
            goBack = true;
            goForward = false;
        }

        if (transform.localPosition.z < -5.5)
        {
            goForward = true;
            goBack = false;
        }

        if (goForward == true)
        {
            transform.position = transform.position + transform.forward * Time.deltaTime * 1.25f;
        }

        if (goBack == true)
        {
            transform.position = transform.position - transform.forward * Time.deltaTime * 1.25f;
        }

    }

    public bool goForward = false;

    /// <summary>
    /// Starts true. Above -1 the first check forces backward motion anyway.
    /// </summary>
    public bool goBack = true;

}
