/*
 * Spins the coin about its local x axis at speed degrees per second.
 */
using UnityEngine;

public class Coins : MonoBehaviour {

	public float speed=100f;
	
	void Update () {
		transform.Rotate(Vector3.right,speed*Time.deltaTime);

	}
}
