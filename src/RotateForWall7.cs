using UnityEngine;

/// <summary>
/// Spins the object about world up at speed degrees per second, so it also stops while timeScale is
/// 0.
/// </summary>
public class RotateForWall7 : MonoBehaviour {

    public float speed = 30.0f;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        transform.Rotate(Vector3.up, speed * Time.deltaTime);

	}
}
