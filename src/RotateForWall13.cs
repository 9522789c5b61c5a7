using UnityEngine;

public class RotateForWall13 : MonoBehaviour {

	/// The speed the object will rotate horizontally
	public float speed = 30;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	// Spins about the local up axis at speed degrees per second, for example 30 degrees a second,
	// or 12 seconds per turn.
	transform.Rotate(Vector3.up,speed*Time.deltaTime);
	
	}
}
