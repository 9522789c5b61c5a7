/*
 * Controls the player cube in an eight-coin level. Input turns the cube a quarter turn and starts
 * it sliding, a wall collision restarts the run, and each coin collision adds to a shared count.
 * Update uses the static coins, Go and Paused fields to move the cube, to pause or resume time,
 * music and the home button, and to unlock the next level once the count reaches 8.
 */
using UnityEngine;
using UnityEngine.UI;

public class Movement19 : MonoBehaviour {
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
	/// <summary>
	/// Recorded in Start and restored by ResetPosition after a wall hit.
	/// </summary>
	Vector3 startPos1;

	/// <summary>
	/// Static state shared by all instances and kept across scene loads, which is why Start resets
	/// all three.
	/// </summary>
	public static int coins;
	public static bool Go;
	public static bool Paused = false;

	public float moveSpeed = 1.0f;

	public void ResetPosition () {
		transform.position = startPos1;
		Go = false;
		// Sets a fixed 45-degree yaw instead of the rotation the cube had at Start.
		transform.rotation = Quaternion.AngleAxis(45, Vector3.up);
		Coin1.SetActive (true);
		Coin2.SetActive (true);
		Coin3.SetActive (true);
		Coin4.SetActive (true);
		Coin5.SetActive (true);
		Coin6.SetActive (true);
		Coin7.SetActive (true);
		Coin8.SetActive (true);
		// Every coin is active again before the count returns to 0, so a fresh run can reach 8.
		coins=0;
	}

	public void CoinStuff () {
		coins++;
		CoinSound.Play ();
	}

	void OnCollisionEnter (Collision col) {
		// Wall names are compared exactly. Only Wall1 through Wall16 restart the run.
		if (col.gameObject.name == "Wall1" || col.gameObject.name == "Wall2" || col.gameObject.name == "Wall3" || col.gameObject.name == "Wall4" ||
		    col.gameObject.name == "Wall5" || col.gameObject.name == "Wall6" || col.gameObject.name == "Wall7" || col.gameObject.name == "Wall8" ||
		    col.gameObject.name == "Wall9" || col.gameObject.name == "Wall10" || col.gameObject.name == "Wall11" || col.gameObject.name == "Wall12" ||
		    col.gameObject.name == "Wall13" || col.gameObject.name == "Wall14" || col.gameObject.name == "Wall15" || col.gameObject.name == "Wall16") {
			ResetPosition ();
		}
		if (col.gameObject.name == "Coin1") {
			CoinStuff ();
			// Once a coin is inactive it stops colliding, so it cannot be counted twice.
			Coin1.SetActive (false);
		}
		if (col.gameObject.name == "Coin2") {
			CoinStuff ();
			Coin2.SetActive (false);
		}
		if (col.gameObject.name == "Coin3") {
			CoinStuff ();
			Coin3.SetActive (false);
		}
		if (col.gameObject.name == "Coin4") {
			CoinStuff ();
			Coin4.SetActive (false);
		}
		if (col.gameObject.name == "Coin5") {
			CoinStuff ();
			Coin5.SetActive (false);
		}
		if (col.gameObject.name == "Coin6") {
			CoinStuff ();
			Coin6.SetActive (false);
		}
		if (col.gameObject.name == "Coin7") {
			CoinStuff ();
			Coin7.SetActive (false);
		}
		if (col.gameObject.name == "Coin8") {
			CoinStuff ();
			Coin8.SetActive (false);
		}
		// This comes after all the coin tests, so the sound plays on the same collision that makes
		// the count 8.
		if (coins == 8) {
			LevelCompleted.Play ();
		}
	}

	void Start () {
		// When several flags are 1, each later match overwrites the colour, so pink ends up
		// winning. With no flag set, the colour stays unchanged.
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
		// 1 mutes and 0 unmutes; other values keep the mute state set in the editor.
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
		Paused = true;
		startPos1 = transform.position;
	}
    
	void Update () {
		//YOU WIN
		if (coins == 8) {
			(GameObject.Find ("ZoomOutButton").GetComponent<Button> ()).interactable = false;
			(GameObject.Find ("ZoomInButton").GetComponent<Button> ()).interactable = false;
			Paused = true;
			nextLevelButton.SetActive (true);
			Go = false;
			// This runs on every frame while coins is 8, so the unlock key and the progress report
			// repeat each frame.
			PlayerPrefs.SetInt ("level20", 1);
			Social.ReportProgress("YOUR_ACHIEVEMENT_ID_LEVEL19", 100.0f, (bool success) => {
			});
		}
		//MUSIC
		if (Go == false && Music.isPlaying == false) {
			// Reached only while the cube is stopped and the music is silent, such as at the start
			// or after a wall reset.
			Music.Play ();
		}
		//MOVEMENT
		if (Go == true) {
			// The pause block comes later, so when Paused is true timeScale still ends this frame
			// at 0.
			Time.timeScale = 1;
			// With moveSpeed 1 the cube moves 8 units per second along its local -x axis. Nothing
			// moves while timeScale is 0, because deltaTime is then 0.
			transform.position -= transform.right * Time.deltaTime * moveSpeed * 8f;
		}
		//PAUSE GAME
		if (Paused == true) {
			Music.Pause ();
			Time.timeScale = 0f;
			BiggerSmaller1.Paused = true;
			homeButton.GetComponent<Button> ().interactable = false;
		}
		//UNPAUSE GAME
		if (Paused == false) {
			Time.timeScale = 1;
			BiggerSmaller1.Paused = false;
			Music.UnPause ();
			homeButton.GetComponent<Button> ().interactable = true;
		}
		//KEYBOARD
		if (Input.GetKeyDown ("a") && Paused == false) {
			// The quarter turn about y redirects the local -x axis that the movement step follows.
			transform.Rotate (0, 90, 0);
			Go = true;
		}
		//TOUCHSCREEN MOVEMENT
		if (Input.touchCount == 1) {
			if (Input.GetTouch (0).phase == TouchPhase.Began) {
				// A single touch in its Began phase counts only below 80% of Screen.height; for
				// example, y must be under 800 on a 1000-pixel-high screen.
				if (Input.GetTouch (0).position.y < Screen.height * 0.8f && Paused == false) {
					transform.Rotate (0, 90, 0);
					Go = true;
				}
			}
		}
	}
}
