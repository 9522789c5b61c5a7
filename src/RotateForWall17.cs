using UnityEngine;

/// <summary>
/// Spins about its local Y at speed degrees per second.
/// </summary>
public class RotateForWall17 : MonoBehaviour {

	public float speed = 30;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		transform.Rotate(Vector3.up, speed * Time.deltaTime);
	}

}
