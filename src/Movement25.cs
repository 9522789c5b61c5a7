/*
 * Runs a player cube through a level: a tap or the "a" key turns it 90° and sets it moving, and
 * hitting a named wall sends it back to its start with all 28 coins restored. Touching a named
 * coin counts it and hides it. The static flags Paused and Go steer Update each frame, which turns
 * Paused into Time.timeScale, BiggerSmaller1.Paused and the music and home-button state. Start
 * must run first, since it captures the start position that ResetPosition returns to. Once the
 * count reaches 28, Update locks the zoom buttons, pauses the game, shows the next-level button
 * and records "level26".
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
public class Movement25 : MonoBehaviour {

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
	public GameObject Coin12;
	public GameObject Coin13;
	public GameObject Coin14;
	public GameObject Coin15;
	public GameObject Coin16;
	public GameObject Coin17;
	public GameObject Coin18;
	public GameObject Coin19;
	public GameObject Coin20;
	public GameObject Coin21;
	public GameObject Coin22;
	public GameObject Coin23;
	public GameObject Coin24;
	public GameObject Coin25;
	public GameObject Coin26;
	public GameObject Coin27;
	public GameObject Coin28;


	private Vector3 startPos1;

	/// <summary>
	/// Static, so one count is shared by every instance; Start and ResetPosition set it back to 0.
	/// </summary>
	public static int coins;

	/// <summary>
	/// Start sets this to true and this class never sets it to false itself, so the level stays
	/// frozen until something else clears it.
	/// </summary>
	public static bool Paused = false;
	public static bool Go;

	/// <summary>
	/// Update multiplies this by 8, so the default 1 moves the cube 8 units per second of scaled
	/// time.
	/// </summary>
	public float moveSpeed = 1f;
	/// <summary>
	/// Undoes a run: returns to the position captured in Start, stops movement, re-enables all 28
	/// coins and clears the count, so startPos1 must already be set.
	/// </summary>
	public void ResetPosition()
	{
		transform.position = startPos1;
		Go = false;
		// The rotation is set absolutely rather than added, so every turn taken during the run is
		// discarded and the cube faces 90° about Y again.
		transform.rotation = Quaternion.AngleAxis(90f, Vector3.up);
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
		Coin12.SetActive (true);
		Coin13.SetActive (true);
		Coin14.SetActive (true);
		Coin15.SetActive (true);
		Coin16.SetActive (true);
		Coin17.SetActive (true);
		Coin18.SetActive (true);
		Coin19.SetActive (true);
		Coin20.SetActive (true);
		Coin21.SetActive (true);
		Coin22.SetActive (true);
		Coin23.SetActive (true);
		Coin24.SetActive (true);
		Coin25.SetActive (true);
		Coin26.SetActive (true);
		Coin27.SetActive (true);
		Coin28.SetActive (true);


		coins = 0;
	}
	/// <summary>
	/// Called once per collected coin; the caller hides the coin afterwards.
	/// </summary>
	public void CoinStuff()
	{
		coins++;
CoinSound.Play ();
	}

	/// <summary>
	/// Every name test runs on its own, so one contact can match at most one wall or coin. A wall
	/// restarts the run, while a coin is counted and then deactivated, which takes its collider out
	/// of play so it cannot be counted twice.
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
		if (col.gameObject.name == "Coin9") {
			CoinStuff ();
			Coin9.SetActive (false);
		}
		if (col.gameObject.name == "Coin10") {
			CoinStuff ();
			Coin10.SetActive (false);
		}
		if (col.gameObject.name == "Coin11") {
			CoinStuff ();
			Coin11.SetActive (false);
		}
		if (col.gameObject.name == "Coin12") {
			CoinStuff ();
			Coin12.SetActive (false);
		}
		if (col.gameObject.name == "Coin13") {
			CoinStuff ();
			Coin13.SetActive (false);
		}
		if (col.gameObject.name == "Coin14") {
			CoinStuff ();
			Coin14.SetActive (false);
		}
		if (col.gameObject.name == "Coin15") {
			CoinStuff ();
			Coin15.SetActive (false);
		}
		if (col.gameObject.name == "Coin16") {
			CoinStuff ();
			Coin16.SetActive (false);
		}
		if (col.gameObject.name == "Coin17") {
			CoinStuff ();
			Coin17.SetActive (false);
		}
		if (col.gameObject.name == "Coin18") {
			CoinStuff ();
			Coin18.SetActive (false);
		}
		if (col.gameObject.name == "Coin19") {
			CoinStuff ();
			Coin19.SetActive (false);
		}
		if (col.gameObject.name == "Coin20") {
			CoinStuff ();
			Coin20.SetActive (false);
		}
		if (col.gameObject.name == "Coin21") {
			CoinStuff ();
			Coin21.SetActive (false);
		}
		if (col.gameObject.name == "Coin22") {
			CoinStuff ();
			Coin22.SetActive (false);
		}
		if (col.gameObject.name == "Coin23") {
			CoinStuff ();
			Coin23.SetActive (false);
		}
		if (col.gameObject.name == "Coin24") {
			CoinStuff ();
			Coin24.SetActive (false);
		}
		if (col.gameObject.name == "Coin25") {
			CoinStuff ();
			Coin25.SetActive (false);
		}
		if (col.gameObject.name == "Coin26") {
			CoinStuff ();
			Coin26.SetActive (false);
		}
		if (col.gameObject.name == "Coin27") {
			CoinStuff ();
			Coin27.SetActive (false);
		}
		if (col.gameObject.name == "Coin28") {
			CoinStuff ();
			Coin28.SetActive (false);
		}

		// This is checked after every collision, so any further contact while the count stays at
		// 28 plays the sound again.
		if (coins == 28) {
			LevelCompleted.Play ();
		}

	}
	/// <summary>
	/// Sets up the level's starting state: cube colour, button state, mute flags, cleared statics
	/// and the start position.
	/// </summary>
	void Start () {
		// The checks are not exclusive, so if several flags are 1 the last match wins (pink beats
		// all); if none is 1, the material keeps its scene colour.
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

		// A value of 1 mutes and 0 unmutes; any other value leaves the mute setting as it was in
		// the scene.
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

		// Starting paused makes Update set Time.timeScale to 0, so the cube and the physics stay
		// still until Paused is cleared.
		Paused = true;

		// Captured last, after setup, so ResetPosition returns the cube to exactly where the scene
		// placed it.
		startPos1 = gameObject.transform.position;
}
	/// <summary>
	/// The completion block runs every frame while coins stays at 28, so the pref write and
	/// achievement report repeat until the scene changes.
	/// </summary>
	void Update () {
		if (coins == 28) {
			// GameObject.Find looks these up by name each frame, so the scene needs objects named
			// ZoomOutButton and ZoomInButton or GetComponent is called on null.
			GameObject.Find("ZoomOutButton").GetComponent<Button> ().interactable = false;
			GameObject.Find("ZoomInButton").GetComponent<Button> ().interactable = false;
			Paused = true;
			nextLevelButton.SetActive (true);
			Go = false;
			PlayerPrefs.SetInt ("level26", 1);
			Social.ReportProgress("ACHIEVEMENT_ID_LEVEL_26", 100.0f, (bool success) => {
			});
				
		} 
// Play restarts a playing clip, so it is called only while the cube is stopped and the music is not playing.
if (Go == false && Music.isPlaying == false) {
Music.Play ();
}
		// The cube moves along its local -X axis at moveSpeed * 8 units per second. Because
		// deltaTime is 0 while timeScale is 0, the movement also halts while paused.
		if (Go == true) {
			Time.timeScale = 1;
			transform.position -= transform.right * Time.deltaTime * moveSpeed * 8;
            
		}
		// This runs after the Go block, so when Paused is true its timeScale of 0 overrides the 1
		// set just above.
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
		// Each press adds 90° about Y to the current heading. After a reset at 90°, one press
		// gives 180°, and four presses bring the cube back to its original heading.
		if (Input.GetKeyDown ("a") && Paused == false) {
			transform.Rotate (0.0f, 90.0f, 0.0f);
			Go = true;
		}

		// Only a single finger counts. Touch y is measured from the bottom, so on a
		// 1000-pixel-high screen a tap at y ≥ 800 (the top 20%) is ignored.
		if (Input.touchCount == 1) {

			if (Input.GetTouch (0).phase == TouchPhase.Began) {
				if (Input.GetTouch (0).position.y < Screen.height * 0.8 && Paused == false) {
					transform.Rotate (0.0f, 90.0f, 0.0f);
					Go = true;
				}
			}
		}

}
}
