using UnityEngine;

public class UpwardsRotationForWall11 : MonoBehaviour {

	//Variable that controles rotation speed
	public float speed = 30;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	// Tumbles about the local right axis at speed degrees per second, independent of frame rate.
	transform.Rotate(Vector3.right,speed*Time.deltaTime);
	
	}
}
