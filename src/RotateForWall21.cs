/*
 * Spins the object about its own up axis at speed degrees per second.
 */
using UnityEngine;

public class RotateForWall21 : MonoBehaviour {
	public float speed = 30f;
	void Start () {

	}
	
	void Update () {
		transform.Rotate (Vector3.up, speed * Time.deltaTime);			
	}
}
