/*
 * Slides the object along its right axis at 20 units per second, turning left when local x drops
 * below 190 and right when it rises above 200.
 */
using UnityEngine; 

public class Arrow2 : MonoBehaviour 
{ 
public bool goRight = false; 
public bool goLeft = true; 

void Start() 
{ 

} 
void Update() 
{ 
if (transform.localPosition.x < 190f) 
{ 
goLeft = true; 
goRight = false; 
} 
if (transform.localPosition.x > 200f) 
{ 
goRight = true; 
goLeft = false; 
} 
if (goRight == true) 
{ 
transform.position += transform.right * Time.deltaTime * 20f; 
} 
if (goLeft == true) 
{ 
transform.position -= transform.right * Time.deltaTime * 20f; 
} 
} 
}
