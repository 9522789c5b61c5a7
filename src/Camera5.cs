using UnityEngine;

// Place the script in the Camera-Control group in the component menu  
[AddComponentMenu("Camera-Control/Smooth Follow CSharp")]
public class Camera5 : MonoBehaviour
{

    public Transform target;

    public float distance = 10.0f;
    // the height we want the camera to be above the target  
    public static float height = 20.0f;
    public float heightDamping = 10.0f;
    public float rotationDamping = 3.0f;


    /// <summary>
    /// LateUpdate runs after all Update calls, so the camera uses the cube's position after this
    /// frame's slide.
    /// </summary>
    void LateUpdate()
    {
        // Early out if we don't have a target  
        if (!target)
            return;

        // Calculate the current rotation angles  
        float wantedRotationAngle = target.eulerAngles.y;
        // With the default height of 20 and the cube at y 0.5, the target height is 30.5.
        float wantedHeight = target.position.y + height + 10;

        float currentRotationAngle = transform.eulerAngles.y;
        // The Lerp with t = 10 × deltaTime closes about a sixth of the gap per frame at 60 fps,
        // and it stops at timeScale 0.
        float currentHeight = transform.position.y;



        // Damp the height  
        currentHeight = Mathf.Lerp(currentHeight, wantedHeight, heightDamping * Time.deltaTime);

        // Convert the angle into a rotation  
        Quaternion currentRotation = Quaternion.Euler(0, currentRotationAngle, 0);





        // Set the position of the camera on the x-z plane to:  
        // distance meters behind the target   
        transform.position = target.position;

        // The offset uses world forward, so the camera always sits 10 units toward world -z,
        // whatever the cube's heading.
        transform.position -= Vector3.forward * distance;

        // Set the height of the camera  
        transform.position = new Vector3(transform.position.x, currentHeight, transform.position.z);


        // Always look at the target  
        transform.LookAt(target);
    }
}
