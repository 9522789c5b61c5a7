using UnityEngine;

/// <summary>
/// Spins the object continuously about world up at speed degrees per second.
/// </summary>
public class RotateForWall8 : MonoBehaviour {

    public float speed = 30.0f;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        transform.Rotate(Vector3.up, speed * Time.deltaTime);

	}
}
