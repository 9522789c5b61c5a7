using UnityEngine;

/// <summary>
/// Tips about world right at speed degrees per second; stops while time is paused.
/// </summary>
public class UpwardsRotationForWall19 : MonoBehaviour {
	
	public float speed = 30f;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		transform.Rotate(Vector3.right, speed * Time.deltaTime);
	}
}
