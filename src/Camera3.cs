/*
 * Each LateUpdate, after objects have moved in Update, puts the camera distance units behind the
 * target along world -Z and eases its height toward the target's y plus height plus 10. It then
 * aims the camera at the target, and does nothing when no target is set.
 */
using UnityEngine;
 

[AddComponentMenu("Camera-Control/Smooth Follow CSharp")]
public class Camera3 : MonoBehaviour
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
	float wantedHeight = target.position.y + height+10f;

	float currentRotationAngle = transform.eulerAngles.y;
	float currentHeight = transform.position.y;

	// With heightDamping 10 at 60 fps the factor is about 0.17, so each frame closes roughly 17%
	// of the remaining height gap.
	currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping * Time.deltaTime);
	Quaternion currentRotation = Quaternion.Euler (0, currentRotationAngle, 0);

	transform.position = target.position;
	transform.position -= Vector3.forward * distance;
	transform.position = new Vector3 (transform.position.x, currentHeight, transform.position.z);
	transform.LookAt (target);
}
}
