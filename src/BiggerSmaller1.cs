/*
 * Grows and shrinks the z scale between about 8 and 11 by 0.07 per frame, roughly 43 frames per
 * sweep. It stops while the static Paused flag is true, and the Movement scripts rewrite that flag
 * every frame.
 */
using UnityEngine;

public class BiggerSmaller1 : MonoBehaviour
{
	public static bool Paused;
	public bool getSmaller;
	public bool getBigger=true;

	void Start()
	{
		Paused = false;
	}

	void Update()
	{
		if (!Paused)
		{
			if (transform.localScale.z<8)
			{
				getSmaller = false;
				getBigger = true;
			}
			if (transform.localScale.z > 11)
			{
				getSmaller = true;
				getBigger = false;
			}

            if (getBigger)
            {
                transform.localScale += new Vector3(0, 0, 0.07f);

            }

            if (getSmaller)
            {
                transform.localScale -= new Vector3(0, 0, 0.07f);
            }
        }
	}
}
