/*
 * Drives the player cube through one level: a key press or touch turns it 90 degrees and sets it
 * moving, hitting a named wall sends it back to the start, and hitting a named coin collects it.
 * The static coins, Go and Paused fields are the shared state. OnCollisionEnter and ResetPosition
 * change them, and Update reads them every frame to move the cube, to freeze or resume time and
 * audio, and to unlock the next level once all 7 coins are taken.
 */
using UnityEngine;
using UnityEngine.UI;

public class Movement18 : MonoBehaviour {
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
	/// <summary>
	/// Captured in Start, and ResetPosition moves the cube back to this point.
	/// </summary>
	Vector3 startPos1;

	/// <summary>
	/// These are static, so the values outlive scene loads and are shared by every instance. Start
	/// resets them, and it leaves Paused true so the level opens frozen.
	/// </summary>
	public static int coins;
	public static bool Go;
	public static bool Paused = false;

	public float moveSpeed = 1.0f;

	public void ResetPosition () {
		transform.position = startPos1;
		Go = false;
		// The rotation is set to a fixed 45 degrees about y rather than read back from the start
		// state.
		transform.rotation = Quaternion.AngleAxis(45, Vector3.up);
		Coin1.SetActive (true);
		Coin2.SetActive (true);
		Coin3.SetActive (true);
		Coin4.SetActive (true);
		Coin5.SetActive (true);
		Coin6.SetActive (true);
		Coin7.SetActive (true);
		// The count is zeroed after the coins are reactivated, so all 7 can be collected again.
		coins=0;
	}

	public void CoinStuff () {
		coins++;
		CoinSound.Play ();
	}

	void OnCollisionEnter (Collision col) {
		// Only Wall1 to Wall16 match exactly; a collider with any other name, such as Wall17, does
		// nothing here.
		if (col.gameObject.name == "Wall1" || col.gameObject.name == "Wall2" || col.gameObject.name == "Wall3" || col.gameObject.name == "Wall4" ||
		    col.gameObject.name == "Wall5" || col.gameObject.name == "Wall6" || col.gameObject.name == "Wall7" || col.gameObject.name == "Wall8" ||
		    col.gameObject.name == "Wall9" || col.gameObject.name == "Wall10" || col.gameObject.name == "Wall11" || col.gameObject.name == "Wall12" ||
		    col.gameObject.name == "Wall13" || col.gameObject.name == "Wall14" || col.gameObject.name == "Wall15" || col.gameObject.name == "Wall16") {
			ResetPosition ();
		}
		if (col.gameObject.name == "Coin1") {
			CoinStuff ();
			// Deactivating the coin keeps it from being hit and counted a second time.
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
		// This test runs after the coin tests, so the sound plays on the collision that brings the
		// count to 7.
		if (coins == 7) {
			LevelCompleted.Play ();
		}
	}

	void Start () {
		// Each flag set to 1 overwrites the colour, so when several are set the last match (pink)
		// wins. With none set, the material keeps its editor colour.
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
		// A value of 1 mutes and 0 unmutes. Any other value leaves the mute flag as it was set in
		// the editor.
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
		if (coins == 7) {
			(GameObject.Find ("ZoomOutButton").GetComponent<Button> ()).interactable = false;
			(GameObject.Find ("ZoomInButton").GetComponent<Button> ()).interactable = false;
			Paused = true;
			nextLevelButton.SetActive (true);
			Go = false;
			// The win block runs on every frame while coins stays at 7, so this key is written and
			// progress is reported again on each of those frames.
			PlayerPrefs.SetInt ("level19", 1);
			Social.ReportProgress("YOUR_ACHIEVEMENT_ID_LEVEL18", 100.0f, (bool success) => {
			});
		}
		//MUSIC
		if (Go == false && Music.isPlaying == false) {
			// Play restarts a playing clip, so it is called only while the music is not playing.
			Music.Play ();
		}
		//MOVEMENT
		if (Go == true) {
			// This runs before the pause block, so when Paused is also true the later block sets
			// timeScale back to 0 for this frame.
			Time.timeScale = 1;
			// At moveSpeed 1 the cube travels 8 units per second along its local -x axis. The step
			// scales with deltaTime, which is 0 while timeScale is 0.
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
			// Each press turns the cube a quarter turn about y, which changes the direction its
			// local -x axis points and so the path it takes.
			transform.Rotate (0, 90, 0);
			Go = true;
		}
		//TOUCHSCREEN MOVEMENT
		if (Input.touchCount == 1) {
			if (Input.GetTouch (0).phase == TouchPhase.Began) {
				// Only a single touch in its Began phase counts, and only below 80% of the screen
				// height: on a 1000-pixel-high screen, y must be under 800.
				if (Input.GetTouch (0).position.y < Screen.height * 0.8f && Paused == false) {
					transform.Rotate (0, 90, 0);
					Go = true;
				}
			}
		}
	}
}
