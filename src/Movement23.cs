/*
 * Runs the player cube for this level. Saved color choices tint it, and each tap or a key press
 * turns it a quarter turn and moves it along its negative local x axis. Hitting any of sixteen
 * named walls restarts it with all coins restored. Nine coins freeze play, show the next-level
 * button, store the level24 unlock and report an achievement. The static coins, Go and Paused
 * fields link OnCollisionEnter with Update, which maps Paused onto Time.timeScale every frame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Movement23 : MonoBehaviour {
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
	/// <summary>
	/// Filled at the end of Start with the scene position; ResetPosition restores it.
	/// </summary>
	private Vector3 startPos1;
	/// <summary>
	/// Update multiplies this by 8 units per second.
	/// </summary>
	public float moveSpeed = 1f;
	/// <summary>
	/// Static state shared across instances; other scripts can read and set it.
	/// </summary>
	public static int coins;
	public static bool Go;
	public static bool Paused = false;
	/// <summary>
	/// Resets to the start position facing 0 degrees about world up and stops motion. It brings
	/// back all nine coins and zeroes the count; Paused stays as it was.
	/// </summary>
	public void ResetPosition(){
		transform.position = startPos1;
		Go = false;
		transform.rotation = Quaternion.AngleAxis (0,Vector3.up);
		Coin1.SetActive (true);
		Coin2.SetActive (true);
		Coin3.SetActive (true);
		Coin4.SetActive (true);
		Coin5.SetActive (true);
		Coin6.SetActive (true);
		Coin7.SetActive (true);
		Coin8.SetActive (true);
		Coin9.SetActive (true);
		coins = 0;
	}
	public void CoinStuff(){
		coins = coins + 1;
		CoinSound.Play ();
	}
	/// <summary>
	/// Only the exact names Wall1 to Wall16 and Coin1 to Coin9 act, and a wall hit zeroes coins
	/// before the final check.
	/// </summary>
	void OnCollisionEnter(Collision col){
		if (col.gameObject.name == "Wall1") {
			ResetPosition ();
		}
		if (col.gameObject.name == "Wall2") {
			ResetPosition ();
		}
		if (col.gameObject.name == "Wall3") {
			ResetPosition ();
		}
		if (col.gameObject.name == "Wall4") {
			ResetPosition ();
		}
		if (col.gameObject.name == "Wall5") {
			ResetPosition ();
		}
		if (col.gameObject.name == "Wall6") {
			ResetPosition ();
		}
		if (col.gameObject.name == "Wall7") {
			ResetPosition ();
		}
		if (col.gameObject.name == "Wall8") {
			ResetPosition ();
		}
		if (col.gameObject.name == "Wall9") {
			ResetPosition ();
		}
		if (col.gameObject.name == "Wall10") {
			ResetPosition ();
		}
		if (col.gameObject.name == "Wall11") {
			ResetPosition ();
		}
		if (col.gameObject.name == "Wall12") {
			ResetPosition ();
		}
		if (col.gameObject.name == "Wall13") {
			ResetPosition ();
		}
		if (col.gameObject.name == "Wall14") {
			ResetPosition ();
		}
		if (col.gameObject.name == "Wall15") {
			ResetPosition ();
		}
		if (col.gameObject.name == "Wall16") {
			ResetPosition ();
		}
		if (col.gameObject.name == "Coin1") {
			CoinStuff();
			// Turns off the object in the Coin1 field, not the collided object, so the field must
			// reference that scene coin.
			Coin1.SetActive (false);
		}
		if (col.gameObject.name == "Coin2") {
			CoinStuff();
			Coin2.SetActive (false);
		}
		if (col.gameObject.name == "Coin3") {
			CoinStuff();
			Coin3.SetActive (false);
		}
		if (col.gameObject.name == "Coin4") {
			CoinStuff();
			Coin4.SetActive (false);
		}
		if (col.gameObject.name == "Coin5") {
			CoinStuff();
			Coin5.SetActive (false);
		}
		if (col.gameObject.name == "Coin6") {
			CoinStuff();
			Coin6.SetActive (false);
		}
		if (col.gameObject.name == "Coin7") {
			CoinStuff();
			Coin7.SetActive (false);
		}
		if (col.gameObject.name == "Coin8") {
			CoinStuff();
			Coin8.SetActive (false);
		}
		if (col.gameObject.name == "Coin9") {
			CoinStuff();
			Coin9.SetActive (false);
		}
		// Placed after the coin branches so the collision that collects the ninth coin also plays
		// the completion sound.
		if (coins == 9) {
			LevelCompleted.Play ();
		}
	}
	void Start () {
		// Every key equal to 1 overwrites the color, so pink, checked last, wins when several are
		// set; with none set the material is untouched.
		if (PlayerPrefs.GetInt ("whiteCubeSelected") == 1) {
			gameObject.GetComponent<Renderer> ().material.color = new Color32 (149, 149, 149, 255);
		}
		if (PlayerPrefs.GetInt ("blackCubeSelected") == 1) {
			gameObject.GetComponent<Renderer> ().material.color = new Color32 (000, 000, 000, 255);
		}
		if (PlayerPrefs.GetInt ("blueCubeSelected") == 1) {
			gameObject.GetComponent<Renderer> ().material.color = new Color32 (000, 000, 255, 255);
		}
		if (PlayerPrefs.GetInt ("greenCubeSelected") == 1) {
			gameObject.GetComponent<Renderer> ().material.color = new Color32 (000, 255, 000, 255);
		}
		if (PlayerPrefs.GetInt ("lightblueCubeSelected") == 1) {
			gameObject.GetComponent<Renderer> ().material.color = new Color32 (000, 202, 255, 255);
		}
		if (PlayerPrefs.GetInt ("orangeCubeSelected") == 1) {
			gameObject.GetComponent<Renderer> ().material.color = new Color32 (255, 127, 000, 255);
		}
		if (PlayerPrefs.GetInt ("pinkCubeSelected") == 1) {
			gameObject.GetComponent<Renderer> ().material.color = new Color32 (255, 000, 255, 255);
		}
		nextLevelButton.SetActive (false);
		homeButton.GetComponent<Button> ().interactable = false;

		// Values other than 0 or 1 leave the sources' mute state unchanged.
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
		// Starting paused keeps Time.timeScale at 0 and blocks turning until Paused becomes false.
		Paused = true;
		startPos1 = transform.position;		
	}
	
	void Update () {
		// Repeats every frame while coins is 9, rewriting the unlock and re-reporting progress.
		// Setting Paused before the pause block freezes time in this same frame.
		if (coins == 9) {
			GameObject.Find ("ZoomOutButton").GetComponent<Button> ().interactable = false;
			GameObject.Find ("ZoomInButton").GetComponent<Button> ().interactable = false;
			Paused = true;
			nextLevelButton.SetActive (true);
			Go = false;
			PlayerPrefs.SetInt ("level24", 1);
			Social.ReportProgress ("ACHIEVEMENT_ID_LEVEL_23", 100.0f, (bool success) => {});
		}
		if (Go == false && Music.isPlaying == false) {
			Music.Play ();
		}
		// No movement while paused, because Time.deltaTime is 0 at time scale 0. The Paused blocks
		// below set the final time scale.
		if (Go == true) {
			Time.timeScale = 1f;
			transform.position -= transform.right * Time.deltaTime * moveSpeed * 8f;		
		}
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
		// Each press adds a 90-degree turn about the cube's own up axis, redirecting its travel.
		if (Input.GetKeyDown("a") && Paused == false) {
			transform.Rotate (0f, 90f, 0f);
			Go = true;
		}

		if (Input.touchCount == 1) {
			if (Input.GetTouch (0).phase == TouchPhase.Began) {
				// Only one finger in its Began phase and below 80 percent of the screen height
				// counts: on a 2000-pixel screen, y under 1600.
				if (Input.GetTouch (0).position.y < Screen.height * 0.8) {
					if (Paused == false) {
						transform.Rotate (0f, 90f, 0f);
						Go = true;
					}
				}
			}
		}
	}
}
