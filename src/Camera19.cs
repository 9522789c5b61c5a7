using UnityEngine;

// Place the script in the Camera-Control group in the component menu
[AddComponentMenu("Camera-Control/Smooth Follow CSharp")]
	
public class Camera19 : MonoBehaviour {
	public Transform target;
	public float distance = 10.0f;
	/// <summary>
	/// Static, so all instances share one height, and other code can change it without a reference.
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
		// Camera sits height plus 10 above the target: 30 units with the default 20.
		float wantedHeight = target.position.y + height + 10;
		
		float currentRotationAngle = transform.eulerAngles.y;
		float currentHeight = transform.position.y;
		
		// Damp the height
		currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping * Time.deltaTime);
		
		// Convert the angle into a rotation
        Quaternion currentRotation = Quaternion.Euler(0, currentRotationAngle, 0);

		// Set the position of the camera on the x-z plane to:
		transform.position = target.position;
		// Offset uses world back, not the target's facing, so the view stays fixed as the cube
		// turns.
		transform.position -= Vector3.forward * distance;
		
		// Set the height of the camera
		transform.position = new Vector3(transform.position.x, currentHeight, transform.position.z );
		
		// Always look at the target
		transform.LookAt (target);
	}
}
