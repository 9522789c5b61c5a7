using UnityEngine;

/// <summary>
/// Follows the target from a fixed world direction. Only the height is damped, and the rotation
/// fields are not applied.
/// </summary>
[AddComponentMenu("Camera-Control/Smooth Follow CSharp")]
public class  Camera8: MonoBehaviour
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
        // Sits 10 units above the static height. With the default height of 20 and a target at y
        // 0, that is 30.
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
        // Uses world forward rather than the target's, so the camera stays on world negative Z and
        // does not swing when the cube turns.
        transform.position -= Vector3.forward * distance;

        // Set the height of the camera
        transform.position = new Vector3(transform.position.x, currentHeight, transform.position.z);


        // Re-aiming after every repositioning keeps the target centred while the height eases in.
        transform.LookAt(target);


    }
}
