/*
 * Spins this object about its local x axis at speed degrees per second.
 */
using UnityEngine;

public class UpwardsRotationForWall24 : MonoBehaviour {
	public float speed = 30;
	void Start () {

	}
	void Update () {
		transform.Rotate (Vector3.right, speed * Time.deltaTime); 
	}
}
