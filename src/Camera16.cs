using UnityEngine;

 [AddComponentMenu("Camera-Control/Smooth Follow CSharp")]
public class Camera16 : MonoBehaviour {
   	 
	// The target we are following
public Transform target;
/// <summary>
/// Static, so every instance and other scripts share one height value.
/// </summary>
public static float height = 20.0f;
	// The distance in the x-z plane to the target
public float distance = 10.0f;
public float heightDamping = 10.0f;
public float rotationDamping = 3.0f;

	// Late update is called once per frame
void LateUpdate () {
if (!target)
	return;

	// Calculate the current rotation angles
var wantedRotationAngle = target.eulerAngles.y;
// Aims 10 above height: with the default 20, the camera eases toward 30 units above the target.
var wantedHeight = target.position.y + height + 10;

var currentRotationAngle = transform.eulerAngles.y;
var currentHeight = transform.position.y;

	// Damp the height
currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping * Time.deltaTime);

	// Convert the angle into a rotation
var currentRotation = Quaternion.Euler (0, currentRotationAngle, 0);

	// Set the position of the camera on the x-z plane to:
	// distance meters behind the target
transform.position = target.position;
// Offsets along world -Z rather than behind the target's facing, so the view does not turn with
// the cube.
transform.position -= Vector3.forward * distance;

	// Set the height of the camera
transform.position = new Vector3(transform.position.x,currentHeight,transform.position.z);

	// Always look at the target
transform.LookAt (target);
     }

}
