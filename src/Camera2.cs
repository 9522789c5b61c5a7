using UnityEngine;

// Place the script in the Camera-Control group in the component menu
[AddComponentMenu("Camera-Control/Smooth Follow CSharp")]
	
public class Camera2 : MonoBehaviour {
	public Transform target;
	public float distance = 10.0f;
	/// <summary>
	/// Shared static height; the camera sits 30 above the target by default.
	/// </summary>
	public static float height = 20f;
	public float heightDamping = 10f;
	public float rotationDamping = 3.0f;

	void LateUpdate () {
		// Early out if we don't have a target
		if (!target)
			return;
		
		// Calculate the current rotation angles
		float wantedRotationAngle = target.eulerAngles.y;
		float wantedHeight = target.position.y + height + 10;
		
		float currentRotationAngle = transform.eulerAngles.y;
		float currentHeight = transform.position.y;
		
		// Damp the height
		currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping * Time.deltaTime);
		
		// Convert the angle into a rotation
        Quaternion currentRotation = Quaternion.Euler(0, currentRotationAngle, 0);

		// Set the position of the camera on the x-z plane to:
		transform.position = target.position;
		// Offset is along world back, so the view does not turn with the cube.
		transform.position -= Vector3.forward * distance;
		
		// Set the height of the camera
		transform.position = new Vector3(transform.position.x, currentHeight, transform.position.z );
		
		// Always look at the target
		transform.LookAt (target);
	}
}
