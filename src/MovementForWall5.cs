/*
 * Moves its object back and forth along its forward axis at 1.5 units per second, reversing when
 * local z passes 1 or drops below -6.5.
 */
using UnityEngine;

public class MovementForWall5 : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

        if (transform.localPosition.z > 1)
        {
            goBack = true;
            goForward = false;
        }

        if (transform.localPosition.z < -6.5)
        {
            goForward = true;
            goBack = false;
        }

        if (goForward == true)
        {
            transform.position = transform.position + transform.forward * Time.deltaTime * 1.5f;
        }

        if (goBack == true)
        {
            transform.position = transform.position - transform.forward * Time.deltaTime * 1.5f;
        }

    }

    public bool goForward = false;

    /// <summary>
    /// Starts true, so motion begins backward toward the -6.5 bound.
    /// </summary>
    public bool goBack = true;

}
