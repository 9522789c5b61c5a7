/*
 * Drives a player cube that slides along its own negative x axis and turns 90 degrees about y on
 * each key press of "a" or single touch. Hitting an object named Wall1 to Wall16 sends it back to
 * its start, and hitting Coin1 to Coin11 counts coins. Start applies the stored cube colour and
 * sound settings, records the start position and begins paused. The static flags Go and Paused
 * drive movement, Time.timeScale, the music and BiggerSmaller1.Paused each frame. Reaching 11
 * coins ends the level.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;

public class Movement24 : MonoBehaviour {
	public float moveSpeed = 1f;
	public GameObject nextLevelButton;
	public GameObject homeButton;
	public AudioSource CoinSound;
	public AudioSource Music;
	public AudioSource LevelCompleted;
	public GameObject Coin1;
	public GameObject Coin2;
	public GameObject Coin3;
	public GameObject Coin4;
	public GameObject Coin5;
	public GameObject Coin6;
	public GameObject Coin7;
	public GameObject Coin8;
	public GameObject Coin9;
	public GameObject Coin10;
	public GameObject Coin11;
	/// <summary>
	/// Captured in Start before any movement; ResetPosition returns the cube here.
	/// </summary>
	private Vector3 startPos1;

	/// <summary>
	/// Static, so the count is shared by every instance and survives scene reloads; Start and
	/// ResetPosition zero it.
	/// </summary>
	public static int coins;

	public static bool Go;
	/// <summary>
	/// Key and touch input only act while this is false, and nothing in this class ever sets it to
	/// false.
	/// </summary>
	public static bool Paused = false;

	/// <summary>
	/// Sets an absolute 90 degree rotation rather than undoing turns, and re-enables every coin.
	/// Paused is left unchanged, so the next input starts movement again.
	/// </summary>
	public void ResetPosition()
	{
		transform.position = startPos1; 
		Go = false;
		transform.rotation = Quaternion.AngleAxis (90, Vector3.up);
		Coin1.SetActive (true);
		Coin2.SetActive (true);
		Coin3.SetActive (true);
		Coin4.SetActive (true);
		Coin5.SetActive (true);
		Coin6.SetActive (true);
		Coin7.SetActive (true);
		Coin8.SetActive (true);
		Coin9.SetActive (true);
		Coin10.SetActive (true);
		Coin11.SetActive (true);
		coins = 0; 
	}
	public void CoinStuff(){
		coins ++; 
		CoinSound.Play();
	}
	/// <summary>
	/// Matching is by exact GameObject name. A coin hit deactivates the field reference rather than
	/// col.gameObject, so each object named CoinN must be the one assigned to field CoinN.
	/// </summary>
	void OnCollisionEnter (Collision col) {
		if (col.gameObject.name == "Wall1")
		{
			ResetPosition ();
		}
		if (col.gameObject.name == "Wall2")
		{
			ResetPosition ();
		}
		if (col.gameObject.name == "Wall3")
		{
			ResetPosition ();
		}
		if (col.gameObject.name == "Wall4")
		{
			ResetPosition ();
		}
		if (col.gameObject.name == "Wall5")
		{
			ResetPosition ();
		}
		if (col.gameObject.name == "Wall6")
		{
			ResetPosition ();
		}
		if (col.gameObject.name == "Wall7")
		{
			ResetPosition ();
		}
		if (col.gameObject.name == "Wall8")
		{
			ResetPosition ();
		}
		if (col.gameObject.name == "Wall9")
		{
			ResetPosition ();
		}
		if (col.gameObject.name == "Wall10")
		{
			ResetPosition ();
		}
		if (col.gameObject.name == "Wall11")
		{
			ResetPosition ();
		}
		if (col.gameObject.name == "Wall12")
		{
			ResetPosition ();
		}
		if (col.gameObject.name == "Wall13")
		{
			ResetPosition ();
		}
		if (col.gameObject.name == "Wall14")
		{
			ResetPosition ();
		}
		if (col.gameObject.name == "Wall15")
		{
			ResetPosition ();
		}
		if (col.gameObject.name == "Wall16")
		{
			ResetPosition ();
		}
		if (col.gameObject.name == "Coin1")
		{
			CoinStuff ();
			Coin1.SetActive (false);
		}
		if (col.gameObject.name == "Coin2")
		{
			CoinStuff ();
			Coin2.SetActive (false);
		}
		if (col.gameObject.name == "Coin3")
		{
			CoinStuff ();
			Coin3.SetActive (false);
		}
		if (col.gameObject.name == "Coin4")
		{
			CoinStuff ();
			Coin4.SetActive (false);
		}
		if (col.gameObject.name == "Coin5")
		{
			CoinStuff ();
			Coin5.SetActive (false);
		}
		if (col.gameObject.name == "Coin6")
		{
			CoinStuff ();
			Coin6.SetActive (false);
		}
		if (col.gameObject.name == "Coin7")
		{
			CoinStuff ();
			Coin7.SetActive (false);
		}
		if (col.gameObject.name == "Coin8")
		{
			CoinStuff ();
			Coin8.SetActive (false);
		}
		if (col.gameObject.name == "Coin9")
		{
			CoinStuff ();
			Coin9.SetActive (false);
		}
		if (col.gameObject.name == "Coin10")
		{
			CoinStuff ();
			Coin10.SetActive (false);
		}
		if (col.gameObject.name == "Coin11")
		{
			CoinStuff ();
			Coin11.SetActive (false);
		}
		// Fires on any collision while the count is 11, not only on the collision with the last
		// coin.
		if (coins == 11) {
			LevelCompleted.Play ();
		}
	}
	void Start () {
		// GetInt returns 0 for a missing key. If several keys hold 1, the later check wins, so
		// pink overrides all the others.
		if (PlayerPrefs.GetInt ("whiteCubeSelected") == 1) {
			GetComponent<Renderer>().material.color = new Color32(149, 149, 149, 255);	
		}
		if (PlayerPrefs.GetInt ("blackCubeSelected") == 1) {
			GetComponent<Renderer>().material.color = new Color32(0, 0, 0, 255);	
		}
		if (PlayerPrefs.GetInt ("blueCubeSelected") == 1) {
			GetComponent<Renderer>().material.color = new Color32(0, 0, 255, 255);	
		}
		if (PlayerPrefs.GetInt ("greenCubeSelected") == 1) {
			GetComponent<Renderer>().material.color = new Color32(0, 255, 0, 255);	
		}
		if (PlayerPrefs.GetInt ("lightblueCubeSelected") == 1) {
			GetComponent<Renderer>().material.color = new Color32(0, 202, 255, 255);	
		}
		if (PlayerPrefs.GetInt ("orangeCubeSelected") == 1) {
			GetComponent<Renderer>().material.color = new Color32(255, 127, 0, 255);	
		}
		if (PlayerPrefs.GetInt ("pinkCubeSelected") == 1) {
			GetComponent<Renderer>().material.color = new Color32(255, 0, 255, 255);		
		}
		nextLevelButton.SetActive (false);
		homeButton.GetComponent<Button> ().interactable = false;
		// Only the values 0 and 1 change the mute state; any other value leaves the inspector
		// settings as they are.
		if  (ForSoundButton.Sound == 1) {
			CoinSound.mute = true;
			LevelCompleted.mute = true;
		}
		if  (ForSoundButton.Sound == 0) {
			CoinSound.mute = false;
			LevelCompleted.mute = false;
		}
		if  (ForSoundButton.Music == 1) {
			Music.mute = true;
		}
		if  (ForSoundButton.Music == 0) {
			Music.mute = false;
		}
		coins = 0; 
		Go = false;
		Paused = true;
		startPos1 = transform.position;
	}
	void Update () {

		// Runs on every frame while the count stays at 11, so the achievement report and the
		// PlayerPrefs write repeat each frame. GameObject.Find must find both zoom buttons, or
		// GetComponent is called on null.
		if (coins == 11) {
			GameObject.Find ("ZoomOutButton").GetComponent<Button> ().interactable = false;
			GameObject.Find ("ZoomInButton").GetComponent<Button> ().interactable = false;
			Paused = true;
			nextLevelButton.SetActive (true);
			Go = false;	
			PlayerPrefs.SetInt ("level25", 1);
			Social.ReportProgress ("ACHIEVEMENT_ID_LEVEL_24", 100, (bool success) => {
			});	
		}
		if (Go == false && Music.isPlaying == false) 
		{
			// Called while stopped and the music is not playing.
			Music.Play ();
		}
		// Speed is 8 times moveSpeed per second. With moveSpeed 1 at 60 fps, the cube moves about
		// 0.133 units per frame.
		if (Go == true) {
			Time.timeScale = 1f;
			transform.position -= transform.right * Time.deltaTime * moveSpeed * 8f;
		}
		// Placed after the Go block, so a paused frame ends with timeScale 0 even though Go set it
		// to 1.
		if (Paused == true) {
			Music.Pause ();
			Time.timeScale = 0f;
			BiggerSmaller1.Paused = true;
			homeButton.GetComponent<Button> ().interactable = false;
		}
		if (Paused == false) {
			Time.timeScale = 1f;
			BiggerSmaller1.Paused = false;
			Music.UnPause ();
			homeButton.GetComponent<Button> ().interactable = true;
		}
		if (Input.GetKeyDown ("a") && Paused == false) {
			// Rotate is relative, so each press adds another quarter turn to the heading.
			transform.Rotate (0, 90f, 0);
			Go = true;
		}
		if (Input.touchCount == 1) {
			if (Input.GetTouch (0).phase == TouchPhase.Began && Paused == false) {
				// Screen y starts at the bottom, so touches in the top fifth are ignored. For
				// example, with a height of 1920, y must be below 1536.
				if (Input.GetTouch (0).position.y < Screen.height * .8) {
					transform.Rotate (0, 90f, 0);
					Go = true;
				}
			}
		}
	}
}
