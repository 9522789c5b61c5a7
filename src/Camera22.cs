using UnityEngine;

/// <summary>
/// Follows the target from a fixed direction, never rotating with it, and smooths only the height.
/// </summary>
[AddComponentMenu("Camera-Control/Smooth Follow CSharp")]
public class Camera22 : MonoBehaviour {
	
	
	// The target we are following
	public Transform target;
	// The distance in the x-z plane to the target
	public float distance = 10.0f;
	// the height we want the camera to be above the target
	public static float height = 20.0f;
	public float heightDamping = 10.0f;
	public float rotationDamping = 3.0f;
	
		void LateUpdate () {
		// Early out if we don't have a target
		if (!target)
			return;

		// An extra 10 is added, so by default the camera sits 30 units above the target.
		float wantedHeight = target.position.y + height + 10f;
		
		float currentHeight = transform.position.y;

		// Eases toward the wanted height by heightDamping times deltaTime each frame; once that
		// factor reaches 1 the camera snaps to the target height.
		currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping * Time.deltaTime);

		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target
		transform.position = target.position;
		// The world -z offset keeps the view direction fixed as the cube turns; rotationDamping is
		// not used.
		transform.position -= Vector3.forward * distance;
		
		// Set the height of the camera
		transform.position = new Vector3(transform.position.x, currentHeight, transform.position.z);
		
		// Always look at the target
		transform.LookAt(target);
	}
}
