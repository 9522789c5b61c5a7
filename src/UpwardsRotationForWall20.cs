using UnityEngine;

/// <summary>
/// Turns an object about its own x axis at speed degrees per second; the default 30 makes a full
/// turn every 12 seconds.
/// </summary>
public class UpwardsRotationForWall20 : MonoBehaviour
{
  public float speed = 30f;
  void Start () 
	{

	}
	void Update () 
	{
	transform.Rotate (Vector3.right, speed * Time.deltaTime);
	}
}
