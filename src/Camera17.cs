using UnityEngine;


/// <summary>
/// Keeps the camera a fixed distance behind the target on world -Z, lifted height plus 10 above it.
/// </summary>
[AddComponentMenu("Camera-Control/Smooth Follow CSharp")]
public class Camera17 : MonoBehaviour {
	public static float height = 20.0f;
	public Transform target;
	public float distance = 10.0f;
	public float heightDamping = 10.0f;
	public float rotationDamping = 3.0f;

	/// <summary>
	/// LateUpdate so the target has already moved this frame.
	/// </summary>
	void LateUpdate () {

		if (!target)
			return;
		
		float wantedRotationAngle = target.eulerAngles.y;
		// With the default height of 20 the camera aims 30 units above the target.
		float wantedHeight = target.position.y + height + 10f;
		
		float currentRotationAngle = transform.eulerAngles.y;
		float currentHeight = transform.position.y;
		
		// Damp the height
		currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping * Time.deltaTime);
		
		Quaternion currentRotation = Quaternion.Euler (0, currentRotationAngle, 0);
		
		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target
		transform.position = target.position;
		// Offset is world -Z, so the camera does not swing round when the cube turns.
		transform.position -= Vector3.forward * distance;

		// Set the height of the camera
		transform.position = new Vector3(transform.position.x,currentHeight,transform.position.z);
		
		// Always look at the target
		transform.LookAt (target);
		
	}
}
