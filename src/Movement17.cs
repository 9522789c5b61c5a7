/*
 * Drives the player cube for one level. Taps or the "a" key turn it a quarter turn and start it
 * moving, walls send it back to where it began, and collecting all six coins freezes play and
 * unlocks the next level. Start records the start position and applies the saved color and mute
 * settings. OnCollisionEnter changes the static coins and Go values, and Update acts on them every
 * frame together with Paused.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.SocialPlatforms;


public class Movement17 : MonoBehaviour {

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
	Vector3 startPos1; 
	public float moveSpeed = 1f;
	public static int coins;
	public static bool Go;
	/// <summary>
	/// Start sets this to true, and nothing in this class sets it back to false.
	/// </summary>
	public static bool Paused = false;

	/// <summary>
	/// Touches only the position, heading, coins and Go, not Paused, so after a reset the cube
	/// stays still until the next tap.
	/// </summary>
	public void ResetPosition()
	{
		transform.position = startPos1;
		Go = false;
		// Sets an absolute yaw of 270 degrees, so every earlier turn is discarded.
		transform.rotation = Quaternion.AngleAxis (270, Vector3.up);
		Coin1.SetActive (true);
		Coin2.SetActive (true);
		Coin3.SetActive (true);
		Coin4.SetActive (true);
		Coin5.SetActive (true);
		Coin6.SetActive (true);
		coins = 0;
	}

	public void CoinStuff()
	{
		coins = coins + 1;
		CoinSound.Play ();
	}
	/// <summary>
	/// Names are compared one by one. Wall1 to Wall16 reset the run, Coin1 to Coin6 add a coin, and
	/// any other object is ignored.
	/// </summary>
	void OnCollisionEnter(Collision col)
	{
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
			// The inactive coin can no longer be hit, so it counts only once until ResetPosition
			// shows it again.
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
		// Tested after each collision, so the completion sound plays on the hit that brings coins
		// to 6.
		if (coins == 6)
		{
			LevelCompleted.Play ();
		}
	}
		/// <summary>
		/// Each matching color key overwrites the one before, so the last key set to 1 decides the
		/// color. A Sound or Music value other than 0 or 1 leaves that mute state as it is.
		/// </summary>
		void Start () {
		if (PlayerPrefs.GetInt ("whiteCubeSelected") == 1) {
			GetComponent<Renderer> ().material.color = new Color32 (149, 149, 149, 255);
		}
		if (PlayerPrefs.GetInt ("blackCubeSelected") == 1) {
			GetComponent<Renderer> ().material.color = new Color32 (0, 0, 0, 255);
		}
		if (PlayerPrefs.GetInt ("blueCubeSelected") == 1) {
			GetComponent<Renderer> ().material.color = new Color32 (0, 0, 255, 255);
		}
		if (PlayerPrefs.GetInt ("greenCubeSelected") == 1) {
			GetComponent<Renderer> ().material.color = new Color32 (0, 255, 0, 255);
		}
		if (PlayerPrefs.GetInt ("lightblueCubeSelected") == 1) {
			GetComponent<Renderer> ().material.color = new Color32 (0, 202, 255, 255);
		}
		if (PlayerPrefs.GetInt ("orangeCubeSelected") == 1) {
			GetComponent<Renderer> ().material.color = new Color32 (255, 127, 0, 255);
		}
		if (PlayerPrefs.GetInt ("pinkCubeSelected") == 1) {
			GetComponent<Renderer> ().material.color = new Color32 (255, 0, 255, 255);
		}
		nextLevelButton.SetActive (false);
		homeButton.GetComponent<Button> ().interactable = false;
		if (ForSoundButton.Sound == 1) {
			CoinSound.mute = true;
			LevelCompleted.mute = true;
		}
		if (ForSoundButton.Sound == 0) {
			CoinSound.mute = false;
			LevelCompleted.mute = false;
		}
		if (ForSoundButton.Music == 1) {
			Music.mute = true;
		}
		if (ForSoundButton.Music == 0) {
			Music.mute = false;
		}
		
		coins = 0;
		Go = false;
		// Play starts frozen, because Update turns Paused into a Time.timeScale of 0.
		Paused = true;
		startPos1 = transform.position;
	}

	void Update () {
		// Runs on every frame while coins is 6, setting level18 and reporting the achievement
		// again each time.
		if (coins == 6) {
			GameObject.Find ("ZoomOutButton").GetComponent<Button> ().interactable = false;
			GameObject.Find ("ZoomInButton").GetComponent<Button> ().interactable = false;
			Paused = true;
			nextLevelButton.SetActive (true);
			Go = false;
			PlayerPrefs.SetInt ("level18", 1);
			Social.ReportProgress ("ACHIEVEMENT_ID_LEVEL_17", 100.0, (bool success) => {

			});
		}
		// Play restarts a playing clip, so it is called only while the music is not playing.
		if (!Go && !Music.isPlaying) {
			Music.Play();
		}
		// With moveSpeed 1 and a 0.02 s frame, the cube moves 0.16 units along its negative right
		// axis. A timeScale of 0 makes deltaTime 0, so it does not move.
		if (Go) {
			Time.timeScale = 1;
			transform.position -= transform.right * Time.deltaTime * moveSpeed * 8f;
		}
		// Comes after the Go block, so while paused the frame ends with timeScale 0.
		if (Paused) {
			Music.Pause();
			Time.timeScale = 0;
			BiggerSmaller1.Paused = true;
			homeButton.GetComponent<Button> ().interactable = false;
		}
		if (!Paused) {
			Time.timeScale = 1;
			BiggerSmaller1.Paused = false;
			Music.UnPause ();
			homeButton.GetComponent<Button> ().interactable = true;
		}
		if (Input.GetKeyDown ("a")  && !Paused) {
			transform.Rotate (0f, 90f, 0f);
			Go = true;
		}
		if (Input.touchCount == 1 && (Input.GetTouch (0).phase == TouchPhase.Began)) {
			// Screen y starts at the bottom, so taps in the top 20% are ignored. At 1000 pixels
			// high, only taps below 800 count.
			if (Input.GetTouch (0).position.y < Screen.height*0.8 && !Paused) {
				transform.Rotate (0f, 90f, 0f);
				Go = true;
			}
		}
	}
}
