/*
 * Runs a four-coin level: the player cube starts paused, and a tap or the "a" key rotates it 90°
 * and sends it forward. Hitting a named wall puts it back at its start with the coins restored.
 * Update maps the static Paused flag onto Time.timeScale, BiggerSmaller1.Paused, the music and the
 * home button each frame. Collecting all four coins triggers the completion state, and a later
 * contact with an object named GoldBar mutes the completion sounds and shows the next-level
 * button.
 */
using UnityEngine;
using UnityEngine.UI;

using UnityEngine.Advertisements;
public class Movement3 : MonoBehaviour {

	public GameObject nextLevelButton;
	public GameObject homeButton;
	public AudioSource CoinSound;
	public AudioSource Music;
	public AudioSource LevelCompleted;
	public AudioSource GoldImpact;
	public int Level1;
	public int Level2;
	public GameObject Coin1;
	public GameObject Coin2;
	public GameObject Coin3;
	public GameObject Coin4;
	private Vector3 startPos1;

	public static int coins;

	public static bool Paused = false;
	public static bool Go;

	/// <summary>
	/// Multiplied by 8 in Update, so the default 14 gives 112 units per second.
	/// </summary>
	public float moveSpeed = 14f;

	public void ResetPosition()
	{
		transform.position = startPos1;
		Go = false;
		// Set absolutely, so every turn from the run is dropped and the cube faces 270° about Y.
		transform.rotation = Quaternion.AngleAxis(270f, Vector3.up);
		Coin1.SetActive (true);
		Coin2.SetActive (true);
		Coin3.SetActive (true);
		Coin4.SetActive (true);
		coins = 0;
	}
	public void CoinStuff()
	{
		coins++;
		CoinSound.Play ();
	}

	/// <summary>
	/// Walls reset the run; coins are counted once each, because the matched coin is deactivated
	/// right after counting.
	/// </summary>
	void OnCollisionEnter(Collision col)
	{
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
		if (col.gameObject.name == "Coin1") {
			CoinStuff ();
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
		// Once all four coins are held, every later collision replays LevelCompleted, and only a
		// hit on GoldBar mutes both clips and reveals the button.
		if (coins == 4) {
			LevelCompleted.Play ();
			if (col.gameObject.name == "GoldBar") {
				LevelCompleted.mute = true;
				GoldImpact.mute = true;
				nextLevelButton.SetActive (true);
			}
		}

	}
	/// <summary>
	/// Same setup as the other levels: the last matching colour flag wins, sound values 1/0
	/// mute/unmute, and the statics are reset with the game paused.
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
			GetComponent<Renderer> ().material.color = new Color32 (255, 127, 000, 255);
		}
		if (PlayerPrefs.GetInt ("pinkCubeSelected") == 1) {
			GetComponent<Renderer> ().material.color = new Color32 (255, 000, 255, 255);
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
		Paused = true;
		// Saved so ResetPosition can return the cube here.
		startPos1 = gameObject.transform.position;
	}
	void Update () {
		// While the count stays at 4 this repeats every frame: it re-pauses the game, rewrites the
		// "level4" pref and reports the achievement again.
		if (coins == 4) {
			GameObject.Find("ZoomOutButton").GetComponent<Button> ().interactable = false;
			GameObject.Find("ZoomInButton").GetComponent<Button> ().interactable = false;
			Paused = true;
			nextLevelButton.SetActive (true);
			Go = false;
			PlayerPrefs.SetInt ("level4", 1);
			Social.ReportProgress("ACHIEVEMENT_ID_LEVEL_4", 100.0f, (bool success) => {
			});
		} 
		if (Go == false && Music.isPlaying == false) {
			Music.Play ();
		}
		// Unlike Movement25, this level moves the cube along its local forward (+Z) axis.
		if (Go == true) {
			Time.timeScale = 1;
			transform.position += transform.forward * Time.deltaTime * moveSpeed * 8;
		}
		if (Paused == true) {
			Music.Pause ();
			Time.timeScale = 0;
			BiggerSmaller1.Paused = true;
			homeButton.GetComponent<Button> ().interactable = false;
		}
		if (Paused == false) {
			Time.timeScale = 1;
			BiggerSmaller1.Paused = false;
			Music.UnPause ();
			homeButton.GetComponent<Button> ().interactable = true;
		}
		// Each turn adds 90° to the current heading, so the direction depends on how many taps
		// came before.
		if (Input.GetKeyDown ("a") && Paused == false) {
			transform.Rotate (0.0f, 90.0f, 0.0f);
			Go = true;
		}

		if (Input.touchCount == 1) {

			if (Input.GetTouch (0).phase == TouchPhase.Began) {
				// A tap in the top 20% of the screen (y ≥ 0.8 × height, measured from the bottom)
				// is ignored.
				if (Input.GetTouch (0).position.y < Screen.height * 0.8 && Paused == false) {
					transform.Rotate (0.0f, 90.0f, 0.0f);
					Go = true;
				}
			}
		}
	}

}
