/*
 * Pulses the object's x and y scale by speed each frame, shrinking above biggestScale and growing
 * below smallestScale. Both flags start false, so nothing moves until the x scale first leaves
 * that range.
 */
using UnityEngine;
public class BiggerSmallerForButtons : MonoBehaviour
{
public bool getBigger = false;
public bool getSmaller = false;
public float speed;
public float biggestScale;
public float smallestScale;


    // Use this for initialization
    void Start ()
    {

    }

    // Update is called once per frame
    void Update ()
	{
        if (transform.localScale.x > biggestScale)
        {
            getSmaller = true;
            getBigger = false;
        }
        if (transform.localScale.x < smallestScale)
        {
            getBigger = true;
            getSmaller = false;
        }

        if (getBigger == true)
        {
            // The step is applied per frame and is not scaled by time.
            transform.localScale += new Vector3(speed, speed, 0);
        }
        if (getSmaller == true)
        {
            transform.localScale -= new Vector3(speed, speed, 0);
        }
    }
}
