/*
 * Drives a player cube through a level with nine coins and sixteen named walls. Start applies the
 * saved colour and sound settings, records the spawn point and begins paused. Each key press or
 * tap turns the cube 90 degrees and sets Go, after which Update slides it along its negative local
 * x axis. OnCollisionEnter sends it back to the spawn point on any wall and counts coins; once
 * nine are counted, Update pauses play, shows the next-level button and saves progress. Go, Paused
 * and coins are static and kept apart from Movement2's.
 */
using UnityEngine.Advertisements;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SocialPlatforms;

public class Movement20 : MonoBehaviour
{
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
	private Vector3 startPos1;
	public static int coins;
	public static bool Paused = false;
	public static bool Go;
	/// <summary>
	/// Multiplied by 8 in Update, so the default 1 gives 8 units per second.
	/// </summary>
	public float moveSpeed = 1;
	/// <summary>
	/// Sets the rotation to 135 degrees about the vertical axis, not to the rotation the cube had
	/// at Start, then shows all nine coins again and zeroes the count.
	/// </summary>
	public void ResetPosition()
{
    transform.position = startPos1;
    Go = false;
	transform.rotation = Quaternion.AngleAxis (135, Vector3.up);
	Coin1.SetActive(true);
	Coin2.SetActive(true);
	Coin3.SetActive(true);
	Coin4.SetActive(true);
	Coin5.SetActive(true);
	Coin6.SetActive(true);
	Coin7.SetActive(true);
	Coin8.SetActive(true);
	Coin9.SetActive(true);
	coins = 0;

}
	public void CoinStuff()
	{
		coins += 1;
		CoinSound.Play();
	}
	void OnCollisionEnter(Collision col)
	{
		// Wall1 to Wall16 each restart the attempt; any other name falls through to the coin
		// checks.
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
		if(col.gameObject.name == "Wall13")
			ResetPosition ();
		if(col.gameObject.name == "Wall14")
			ResetPosition ();
		if(col.gameObject.name == "Wall15")
			ResetPosition ();
		if(col.gameObject.name == "Wall16")
			ResetPosition ();
		// The coin is hidden right after it is counted, so its collider is out of play and it
		// counts only once per attempt.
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
		if (col.gameObject.name == "Coin5")
		{
			CoinStuff();
			Coin5.SetActive(false);
		}
		if (col.gameObject.name == "Coin6")
		{
			CoinStuff();
			Coin6.SetActive(false);
		}
		if (col.gameObject.name == "Coin7")
		{
			CoinStuff();
			Coin7.SetActive(false);
		}
		if (col.gameObject.name == "Coin8")
		{
			CoinStuff();
			Coin8.SetActive(false);
		}
		if (col.gameObject.name == "Coin9")
		{
			CoinStuff();
			Coin9.SetActive(false);
		}
		// Plays LevelCompleted again on every collision while the count stays at 9.
		if (coins == 9)
		{
			LevelCompleted.Play();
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
		// The level opens paused, so input is ignored until Paused is set to false.
		Paused = true;
		startPos1 = transform.position;
    }
void Update () 
{
	// Runs every frame while coins stays at 9, locking both zoom buttons, pausing, showing the
	// next-level button, storing level21 as 1 and reporting the achievement at 100.
	if (coins == 9)
	{
		GameObject.Find("ZoomOutButton").GetComponent<Button>().interactable = false;
		GameObject.Find("ZoomInButton").GetComponent<Button>().interactable = false;
		Paused = true;
        nextLevelButton.SetActive(true);
		Go = false;
		PlayerPrefs.SetInt ("level21", 1);
		Social.ReportProgress ("YOUR_ACHIEVEMENT_ID_LEVEL_21", 100, success => {});
	}
	if (Go == false && Music.isPlaying == false)
	{
		Music.Play();
	}
	if (Go == true)
	{
		Time.timeScale = 1;
		// The cube moves along its negative local x axis; at 60 frames per second that is about
		// 0.13 units per frame.
		transform.position -= transform.right * Time.deltaTime * moveSpeed * 8;
	}
	// Both checks run each frame, so the pause flag keeps time scale, music, the home button and
	// BiggerSmaller1.Paused in step.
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
	// Each A press turns the cube a further 90 degrees about its vertical axis and sets it moving,
	// but only while unpaused.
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
