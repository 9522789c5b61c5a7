/*
 * Turns the object about its local right axis, speed degrees each second.
 */
using UnityEngine;

public class UpwardsRotationForWall22 : MonoBehaviour {
	public float speed = 30f;
	void Start () {

	}
	
	void Update () {
		transform.Rotate (Vector3.right, speed * Time.deltaTime);			
	}
}
