using UnityEngine;

/// <summary>
/// Tumbles about its local X at speed degrees per second.
/// </summary>
public class UpwardsRotationForWall16 : MonoBehaviour {

	public float speed = 30;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		transform.Rotate(Vector3.right, speed * Time.deltaTime);
	}

}
