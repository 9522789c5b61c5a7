/*
 * Spins this object about its local y axis at speed degrees per second.
 */
using UnityEngine;

public class RotateForWall24 : MonoBehaviour {
	public float speed = 30;
	void Start () {

	}
	void Update () {
		transform.Rotate (Vector3.up, speed * Time.deltaTime); 
	}
}
