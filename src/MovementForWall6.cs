/*
 * Moves its object back and forth along its forward axis at 2.5 units per second, turning back
 * above local z 6.5 and below -1.5.
 */
using UnityEngine;

public class MovementForWall6 : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

        if (transform.localPosition.z > 6.5)
        {
            goBack = true;
            goForward = false;
        }

        if (transform.localPosition.z < -1.5)
        {
            goForward = true;
            goBack = false;
        }

        if (goForward == true)
        {
            transform.position = transform.position + transform.forward * Time.deltaTime * 2.5f;
        }

        if (goBack == true)
        {
            transform.position = transform.position - transform.forward * Time.deltaTime * 2.5f;
        }

    }

    public bool goForward = false;

    /// <summary>
    /// Starts true, so the object first moves backward toward -1.5.
    /// </summary>
    public bool goBack = true;

}
