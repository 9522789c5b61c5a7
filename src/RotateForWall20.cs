using UnityEngine;

/// <summary>
/// Spins an object about its vertical axis at speed degrees per second; the default 30 makes a full
/// turn every 12 seconds.
/// </summary>
public class RotateForWall20 : MonoBehaviour 
{
  public float speed = 30f;
  void Start () 
	{

	}
	void Update () 
	{
	transform.Rotate (Vector3.up, speed * Time.deltaTime);
	}
}
