/*
 * Moves its object left and right along its right axis at 2.5 units per second, reversing when
 * local x passes -3.65 or drops below -8.35.
 */
using UnityEngine;

public class MovementForWallB6 : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

        if (transform.localPosition.x > -3.65)
        {
            goLeft = true;
            goRight = false;
        }

        if (transform.localPosition.x < -8.35)
        {
            goRight = true;
            goLeft = false;
        }

        if (goRight == true)
        {
            transform.position = transform.position + transform.right * Time.deltaTime * 2.5f;
        }

        if (goLeft == true)
        {
            transform.position = transform.position - transform.right * Time.deltaTime * 2.5f;
        }

    }

    public bool goRight = false;

    /// <summary>
    /// Starts true, so motion begins leftward toward the -8.35 bound.
    /// </summary>
    public bool goLeft = true;

}
