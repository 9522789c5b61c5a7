using UnityEngine;

/// <summary>
/// Tumbles the wall about its own right axis at speed degrees per second, 30 by default.
/// </summary>
public class UpwardsRotationForWall14 : MonoBehaviour {

public float speed = 30f;

// Use this for initialization
void Start () {

}
// Update is called once per frame
void Update () {
transform.Rotate(Vector3.right, speed * Time.deltaTime);
}
}
