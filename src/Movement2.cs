/*
 * Moves a player cube through a level, turning it 90 degrees on each key press or tap and driving
 * it forward while Go is set. Start applies the saved cube colour and sound settings, records the
 * spawn point and leaves the level paused. OnCollisionEnter sends the cube back on any named wall
 * and counts the four named coins. Update applies the pause state to time scale, music and the
 * home button, and once four coins are counted it shows the next-level button and saves progress.
 * Go, Paused and coins are static, so every instance shares them.
 */
using UnityEngine.Advertisements;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SocialPlatforms;

public class Movement2 : MonoBehaviour
{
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
	/// <summary>
	/// Spawn point captured in Start and restored by ResetPosition, so Start must run before any
	/// wall collision.
	/// </summary>
	private Vector3 startPos1;
	/// <summary>
	/// Coins collected in the current attempt; a count of 4 completes the level in both
	/// OnCollisionEnter and Update.
	/// </summary>
	public static int coins;
	public static bool Paused = false;
	public static bool Go;
	/// <summary>
	/// Multiplied by 8 in Update, so the default 14 gives 112 units per second.
	/// </summary>
	public float moveSpeed = 14;
	/// <summary>
	/// Puts the cube back at its spawn point, stops it and sets its rotation to identity, then
	/// shows every coin again and zeroes the count. Paused is left unchanged.
	/// </summary>
	public void ResetPosition()
{
    transform.position = startPos1;
    Go = false;
	transform.rotation = Quaternion.AngleAxis(0, Vector3.up);
	Coin1.SetActive(true);
	Coin2.SetActive(true);
	Coin3.SetActive(true);
	Coin4.SetActive(true);
	coins = 0;
}
	public void CoinStuff()
	{
		coins += 1;
		CoinSound.Play();
	}
	void OnCollisionEnter(Collision col)
	{
		// Each name from Wall1 to Wall12 restarts the attempt; other names fall through to the
		// coin checks.
		if(col.gameObject.name == "Wall1")
			ResetPosition ();
		if(col.gameObject.name == "Wall2")
			ResetPosition ();
		if(col.gameObject.name == "Wall3")
			ResetPosition ();
		if(col.gameObject.name == "Wall4")
			ResetPosition ();
		if(col.gameObject.name == "Wall5")
			ResetPosition ();
		if(col.gameObject.name == "Wall6")
			ResetPosition ();
		if(col.gameObject.name == "Wall7")
			ResetPosition ();
		if(col.gameObject.name == "Wall8")
			ResetPosition ();
		if(col.gameObject.name == "Wall9")
			ResetPosition ();
		if(col.gameObject.name == "Wall10")
			ResetPosition ();
		if(col.gameObject.name == "Wall11")
			ResetPosition ();
		if(col.gameObject.name == "Wall12")
			ResetPosition ();
		// Hiding the coin right after counting it takes its collider out of play, so it is counted
		// only once per attempt.
		if (col.gameObject.name == "Coin1")
		{
			CoinStuff();
			Coin1.SetActive(false);
		}
		if (col.gameObject.name == "Coin2")
		{
			CoinStuff();
			Coin2.SetActive(false);
		}
		if (col.gameObject.name == "Coin3")
		{
			CoinStuff();
			Coin3.SetActive(false);
		}
		if (col.gameObject.name == "Coin4")
		{
			CoinStuff();
			Coin4.SetActive(false);
		}
		// Runs on every collision while the count is 4, so LevelCompleted restarts on each
		// contact; contact with GoldBar mutes it and the impact sound.
		if (coins == 4)
		{
			LevelCompleted.Play();
			if (col.gameObject.name == "GoldBar")
			{
				LevelCompleted.mute = true;
				GoldImpact.mute = true;
				nextLevelButton.SetActive(true);
			}
		}
}
void Start () 
	{

		// A later match overwrites an earlier colour, so if several flags are 1 the last one
		// checked, pink, wins.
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
		nextLevelButton.SetActive(false);
	homeButton.GetComponent<Button>().interactable = false;
		// 1 mutes and 0 unmutes; any other value keeps the mute state set in the scene.
		if(ForSoundButton.Sound == 1)
		{
			CoinSound.mute = true;
			LevelCompleted.mute = true;
		}
		if(ForSoundButton.Sound == 0)
		{
			CoinSound.mute = false;
			LevelCompleted.mute = false;
		}
		if(ForSoundButton.Music == 1)
		{
			Music.mute = true;
		}
		if(ForSoundButton.Music == 0)
		{
			Music.mute = false;
		}
		coins = 0;
		Go = false;
		// The level opens paused, so the cube cannot turn or move until Paused is set to false.
		Paused = true;
		startPos1 = transform.position;
    }
void Update () 
{
	// Runs every frame while coins stays at 4, locking both zoom buttons, pausing, showing the
	// next-level button, storing level3 as 1 and reporting the achievement at 100.
	if (coins == 4)
	{
		GameObject.Find("ZoomOutButton").GetComponent<Button>().interactable = false;
		GameObject.Find("ZoomInButton").GetComponent<Button>().interactable = false;
		Paused = true;
        nextLevelButton.SetActive(true);
		Go = false;
		PlayerPrefs.SetInt ("level3", 1);
		Social.ReportProgress ("YOUR_ACHIEVEMENT_ID_LEVEL_3", 100, success => {});
	}
	// Play restarts a playing clip, so it is called only while the music is not playing.
	if (Go == false && Music.isPlaying == false)
	{
		Music.Play();
	}
	if (Go == true)
	{
		Time.timeScale = 1;
		// At the default speed and 60 frames per second the cube advances about 1.9 units per
		// frame.
		transform.position += transform.forward * Time.deltaTime * moveSpeed * 8;
	}
	// Both checks run each frame, so pausing holds time scale at 0, halts music and locks the home
	// button, and the flag is copied to BiggerSmaller1.Paused.
	if (Paused == true)
               {
				   Music.Pause();
                     Time.timeScale = 0;
					 BiggerSmaller1.Paused = true;
					 homeButton.GetComponent<Button>().interactable = false;
               }
               if (Paused == false)
               {
                     Time.timeScale = 1;
					 BiggerSmaller1.Paused = false;
					 	Music.UnPause();
					 homeButton.GetComponent<Button>().interactable = true;
               }
	if (Input.GetKeyDown(KeyCode.A) && !Paused)
	{
		transform.Rotate(0, 90, 0);
		Go = true;
	}
	if (Input.touchCount == 1)
	{
		if (Input.GetTouch (0).phase == TouchPhase.Began) //if the user has touched the screen and only once	
		{
			// Touch y counts from the bottom, so on a 1000-pixel-tall screen only taps below 800
			// turn the cube.
			if (Input.GetTouch (0).position.y < Screen.height * 0.8 && !Paused) //if the position touched is not on the pause menu
			{
				transform.Rotate (0, 90, 0);
				Go = true;
			}
		}
	}
}
}
