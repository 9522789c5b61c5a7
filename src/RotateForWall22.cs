/*
 * Turns the object about its local up axis, speed degrees each second.
 */
using UnityEngine;

public class RotateForWall22 : MonoBehaviour {
	public float speed = 30f;
	void Start () {

	}
	
	void Update () {
		transform.Rotate (Vector3.up, speed * Time.deltaTime);			
	}
}
