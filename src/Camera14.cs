// Place the script in the Camera-Control group in the component menu
using UnityEngine;

[AddComponentMenu("Camera-Control/Smooth Follow CSharp")]

public class Camera14 : MonoBehaviour {
	
	// The target we are following
    public Transform target;
	// The distance in the x-z plane to the target
	public float distance = 10.0f;
	// the height we want the camera to be above the target
	public static float height = 20.0f;
	public float heightDamping = 10.0f;
	public float rotationDamping = 3.0f;

	void  LateUpdate (){
		// Early out if we don't have a target
		if (!target)
			return;
		
		// Calculate the current rotation angles
		float wantedRotationAngle = target.eulerAngles.y;
		// height is static, so changing it moves every Camera14 at once; with the default 20 and a
		// target at y 0 the camera aims for y 30.
		float wantedHeight = target.position.y + height + 10;
		
		float currentRotationAngle = transform.eulerAngles.y;
		float currentHeight = transform.position.y;
		
		// Damp the height
		currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping * Time.deltaTime);
		
		// Convert the angle into a rotation
		var currentRotation = Quaternion.Euler (0, currentRotationAngle, 0);
		
		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target
		transform.position = target.position;
		// The offset is along world forward, not the target's facing, so the camera never swings
		// round as the cube turns.
		transform.position -= Vector3.forward * distance;
		
		// Set the height of the camera
		transform.position = new Vector3(transform.position.x,currentHeight,transform.position.z);
		
		// Always look at the target
		transform.LookAt (target);
	}
	
}
