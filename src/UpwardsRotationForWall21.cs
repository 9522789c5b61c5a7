/*
 * Spins the object about its own right axis at speed degrees per second.
 */
using UnityEngine;

public class UpwardsRotationForWall21 : MonoBehaviour {
	public float speed = 30f;
	void Start () {

	}
	
	void Update () {
		transform.Rotate (Vector3.right, speed * Time.deltaTime);			
	}
}
