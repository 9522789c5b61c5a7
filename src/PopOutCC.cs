using UnityEngine; 

/// <summary>
/// Grows the image from its start size toward Biggest_X and Biggest_Y, then stops. Z scale is set
/// to 0.
/// </summary>
public class PopOutCC : MonoBehaviour 
{ 
// Variables for the starting size of the image on the x and y axis 
public float StartSize_X; 
public float StartSize_Y; 

// Biggest values for the image scale, chosen for the best pop out effect 
public float Biggest_Y = 0.75f; 
public float Biggest_X = 0.6f; 

void Start () 
{ 
// Sets the image's local scale to the starting size in x and y axis 
transform.localScale = new Vector3 (StartSize_X, StartSize_Y, 0); 
} 

void Update () 
{ 
// if the x scale of the image is smaller than the biggest x scale then it will add to the local scale 
if (transform.localScale.x < Biggest_X) 
{ 
transform.localScale += new Vector3 (0.1f, 0, 0); 
} 

// if the y scale of the image is smaller than the biggest y scale then it will add to the local scale 
if (transform.localScale.y < Biggest_Y) 
{ 
transform.localScale += new Vector3 (0, 0.1f, 0); 
} 
} 
}
