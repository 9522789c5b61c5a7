using UnityEngine;

/// <summary>
/// Follows the target from a fixed world offset, distance units along world negative Z. Only the
/// height is smoothed.
/// </summary>
[AddComponentMenu("Camera-Control/Smooth Follow CSharp")]
public class  Camera9: MonoBehaviour
{

    //This Camera's height
    public static float height = 20.0f;

    public Transform target;

    public float distance = 10.0f;
    public float heightDamping = 10.0f;
    public float rotationDamping = 3.0f;


    void LateUpdate()
    {


        // Early out if we don't have a target

        if (!target)
            return;

        // Calculate the current rotation angles
        var wantedRotationAngle = target.eulerAngles.y;
        // The target height sits 10 units above the static height value. With the defaults it is
        // the target's y plus 30.
        var wantedHeight = target.position.y + height + 10;

        var currentRotationAngle = transform.eulerAngles.y;
        var currentHeight = transform.position.y;

        // Damp the height
        currentHeight = Mathf.Lerp(currentHeight, wantedHeight, heightDamping * Time.deltaTime);

        // Convert the angle into a rotation
        var currentRotation = Quaternion.Euler(0, currentRotationAngle, 0);

        // Set the position of the camera on the x-z plane to:
        // distance meters behind the target

        transform.position = target.position;
        // Using world forward keeps the camera's bearing fixed whatever way the cube faces.
        transform.position -= Vector3.forward * distance;

        // Set the height of the camera
        transform.position = new Vector3(transform.position.x, currentHeight, transform.position.z);


        transform.LookAt(target);


    }
}
