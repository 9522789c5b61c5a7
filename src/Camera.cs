/*
 * Follows the target each frame after movement has run. It sits distance units toward world -z
 * from the target, eases its height toward the target's y plus height plus 10, then faces the
 * target.
 */
using UnityEngine;
[AddComponentMenu("Camera-Control/Smooth Follow CSharp")]
public class Camera : MonoBehaviour {
	
	public Transform target;
	public float distance = 10.0f;
	public static float height = 20.0f;
	public float heightDamping = 10.0f;

	public float rotationDamping = 3.0f;

	void LateUpdate () {
		if (!target) {
			return;	
		}
		float wantedHeight = target.position.y + height+10;
		float currentHeight = transform.position.y;
		// The blend factor is heightDamping*deltaTime, clamped to 1. At 10 and 0.02 s, the camera
		// closes 20% of the height gap per frame, so a 30-unit gap shrinks by 6.
		currentHeight = Mathf.Lerp(currentHeight,wantedHeight,heightDamping*Time.deltaTime);
		transform.position = target.position;
		transform.position -= Vector3.forward * distance;
		transform.position = new Vector3(transform.position.x,currentHeight,transform.position.z);
		transform.LookAt(target);
	}


}
