using UnityEngine;

/// <summary>
/// Spins about world up at speed degrees per second; 30 gives a turn every 12 seconds.
/// </summary>
public class RotateForWall19 : MonoBehaviour {
	
	public float speed = 30f;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		transform.Rotate(Vector3.up, speed * Time.deltaTime);
	}
}
