using UnityEngine;

/// <summary>
/// Camera that sits a fixed distance behind the target on world Z and eases its height toward the
/// target.
/// </summary>
[AddComponentMenu("Camera-Control/Smooth Follow CSharp")]
public class Camera24 : MonoBehaviour {

	// The target we are following
	public Transform target;
	// The distance in the x-z plane to the target
	public float distance = 10.0f;
	// the height we want the camera to be above the target
	public static float height = 20.0f;
	/// <summary>
	/// Used as a Lerp factor per second; with deltaTime 0.016 the step is 0.16 of the gap.
	/// </summary>
	public float heightDamping = 10.0f;
	/// <summary>
	/// Not read anywhere here; the camera never rotates to match the target.
	/// </summary>
	public float rotationDamping = 3.0f;

	// Late update is called once per frame
	void LateUpdate () {
		// Early out if we don't have a target
		if (!target)
			return;

		// Target y 0 gives a wanted height of 30 with the default height of 20.
		var wantedHeight = target.position.y + height + 10f;
		
		var currentHeight = transform.position.y;
		
		// Damp the height
		currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping * Time.deltaTime);

		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target
		transform.position = target.position;
		// Offset is along world Z, not the target's facing, so the view does not turn with the
		// cube.
		transform.position -= Vector3.forward * distance;

		// Set the height of the camera
		transform.position = new Vector3(transform.position.x, currentHeight, transform.position.z);
		
		// Always look at the target
		transform.LookAt (target);
	}
}
