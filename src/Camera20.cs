using UnityEngine;

[AddComponentMenu("Camera-Control/Smooth Follow CSharp")]
public class Camera20 : MonoBehaviour {
 public static float height = 20.0f;
    public Transform target;
    public float distance = 10.0f;
   
    public float heightDamping = 10.0f;
    public float rotationDamping = 3.0f;


    /// <summary>
    /// Follows at a fixed world offset: always distance units toward world -Z from the target, with
    /// height eased toward target y + height + 10.
    /// </summary>
    void LateUpdate () {
        // Early out if we don't have a target
        if (!target)
            return;

        // Calculate the current rotation angles
        float wantedRotationAngle = target.eulerAngles.y;
        // With height 20 and the target at y = 0, the camera settles toward y = 30.
        float wantedHeight = target.position.y + height + 10; //the 10 is constant

        float currentRotationAngle = transform.eulerAngles.y;
        float currentHeight = transform.position.y;

        // Damp the height
        currentHeight = Mathf.Lerp(currentHeight, wantedHeight, heightDamping * Time.deltaTime);

        // Convert the angle into a rotation
        Quaternion currentRotation = Quaternion.Euler(0, currentRotationAngle, 0);

        // Set the position of the camera on the x-z plane to:
        // distance meters behind the target
        transform.position = target.position;
        // Uses world forward, not the target's, so the camera does not swing when the cube turns.
        transform.position -= Vector3.forward * distance;

        // Set the height of the camera
        transform.position = new Vector3(transform.position.x, currentHeight, transform.position.z);

        // Always look at the target
        transform.LookAt(target);
    }
}
