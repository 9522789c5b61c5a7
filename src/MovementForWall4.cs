/*
 * Moves its object back and forth along its forward axis at 2 units per second, reversing when
 * local z rises past 6.6 or drops below 1.
 */
using UnityEngine;

public class MovementForWall4 : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

        if (transform.localPosition.z > 6.6)
        {
            goBack = true;
            goForward = false;
        }

        if (transform.localPosition.z < 1)
        {
            goForward = true;
            goBack = false;
        }

        if (goForward == true)
        {
            transform.position = transform.position + transform.forward * Time.deltaTime * 2;
        }

        if (goBack == true)
        {
            transform.position = transform.position - transform.forward * Time.deltaTime * 2;
        }

    }

    public bool goForward = false;

    /// <summary>
    /// Starts true, so the first move goes backward until z drops below 1.
    /// </summary>
    public bool goBack = true;

}
