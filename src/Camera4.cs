/*
 * Follows the target from behind along world -Z at a fixed distance once per LateUpdate, easing
 * the camera toward a height above the target and then facing it.
 */
using UnityEngine;
 

[AddComponentMenu("Camera-Control/Smooth Follow CSharp")]
public class Camera4 : MonoBehaviour
{
	public static float height = 20.0f;
	public Transform target;
	public float distance = 10.0f;
	public float heightDamping = 10.0f;
	public float rotationDamping = 3.0f;

void LateUpdate ()
{
	if (!target)
		return;

	float wantedRotationAngle = target.eulerAngles.y;
	// height is static, so every Camera4 shares one value; with the default 20 the goal sits 30
	// units above the target.
	float wantedHeight = target.position.y + height+10f;

	float currentRotationAngle = transform.eulerAngles.y;
	float currentHeight = transform.position.y;

	currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping * Time.deltaTime);
	Quaternion currentRotation = Quaternion.Euler (0, currentRotationAngle, 0);

	transform.position = target.position;
	transform.position -= Vector3.forward * distance;
	transform.position = new Vector3 (transform.position.x, currentHeight, transform.position.z);
	transform.LookAt (target);
}
}
