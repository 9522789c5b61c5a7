using UnityEngine;

/// <summary>
/// Spins the wall about the world up axis at speed degrees per second; 30 gives one turn every 12
/// seconds.
/// </summary>
public class RotateForWall18 : MonoBehaviour {
	
	public float speed = 30f;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Scaled by deltaTime, so it halts while timeScale is 0.
		transform.Rotate(Vector3.up, speed * Time.deltaTime);
	}
}
