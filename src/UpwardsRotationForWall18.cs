using UnityEngine;

/// <summary>
/// Tips the wall about the world right axis at speed degrees per second; 30 gives one turn every 12
/// seconds.
/// </summary>
public class UpwardsRotationForWall18 : MonoBehaviour {
	
	public float speed = 30f;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		transform.Rotate(Vector3.right, speed * Time.deltaTime);
	}
}
