using UnityEngine;

/// <summary>
/// Spins the wall about its own up axis at speed degrees per second, 30 by default.
/// </summary>
public class RotateForWall14 : MonoBehaviour {

public float speed = 30f;

// Use this for initialization
void Start () {

}
// Update is called once per frame
void Update () {
transform.Rotate(Vector3.up, speed * Time.deltaTime);
}
}
