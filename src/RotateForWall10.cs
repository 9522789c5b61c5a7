/*
 * Turns the object about its local up axis at speed degrees per second.
 */
using UnityEngine;

public class RotateForWall10 : MonoBehaviour {

	public float speed=30;

	void Start () {
		
	}

	void Update () {
		transform.Rotate(Vector3.up,speed*Time.deltaTime);
	}
}
