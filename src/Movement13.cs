/*
 * Runs the player cube for one level: a tap or the A key gives it a quarter turn about y and
 * starts it sliding, any of Wall1 to Wall16 sends it back to its start, and collecting five coins
 * completes the level. Start applies the saved colour and sound settings and pauses the game. Each
 * frame Update acts on the static Paused, Go and coins and mirrors Paused into
 * BiggerSmaller1.Paused.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class Movement13 : MonoBehaviour {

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
	Vector3 startPos1;
	public static bool Paused = false;
	public static int coins;
	public static bool Go;
        
	/// <summary>
	/// Every wall hit calls this: the cube goes back to the position saved in Start, facing 0
	/// degrees about y, stops, and all five coins return with the count at zero.
	/// </summary>
	public void ResetPosition() {
    transform.position = startPos1; //Sets starting position.
    Go = false;
	transform.rotation = Quaternion.AngleAxis(0, Vector3.up) ;
	Coin1.SetActive(true);
	Coin2.SetActive(true);
	Coin3.SetActive(true);
	Coin4.SetActive(true);
	Coin5.SetActive(true);
	coins = 0;
	}
	
	public void CoinStuff() {
   coins = coins + 1;
	CoinSound.Play();
	}

	/// <summary>
	/// Names must match exactly, so any other object is ignored; a wall hit is handled before a
	/// coin hit in the same call.
	/// </summary>
	void OnCollisionEnter(Collision col)
   {
	if(col.gameObject.name == "Wall1")
    {
		ResetPosition();
    }
	if(col.gameObject.name == "Wall2")
    {
		ResetPosition();
    }
	if(col.gameObject.name == "Wall3")
    {
		ResetPosition();
    }
	if(col.gameObject.name == "Wall4")
    {
		ResetPosition();
    }
	if(col.gameObject.name == "Wall5")
    {
		ResetPosition();
    }
	if(col.gameObject.name == "Wall6")
    {
		ResetPosition();
    }
	if(col.gameObject.name == "Wall7")
    {
		ResetPosition();
    }
	if(col.gameObject.name == "Wall8")
    {
		ResetPosition();
    }
	if(col.gameObject.name == "Wall9")
    {
		ResetPosition();
    }
	if(col.gameObject.name == "Wall10")
    {
		ResetPosition();
    } 
	if(col.gameObject.name == "Wall11")
    {
		ResetPosition();
    } 
	if(col.gameObject.name == "Wall12")
    {
		ResetPosition();
    } 
	if(col.gameObject.name == "Wall13")
    {
		ResetPosition();
    } 
	if(col.gameObject.name == "Wall14")
    {
		ResetPosition();
    } 
	if(col.gameObject.name == "Wall15")
    {
		ResetPosition();
    } 
	if(col.gameObject.name == "Wall16")
    {
		ResetPosition();
    }
	
	if(col.gameObject.name == "Coin1")
    {
		CoinStuff();
		Coin1.SetActive(false);
    }
	if(col.gameObject.name == "Coin2")
    {
		CoinStuff();
		Coin2.SetActive(false);
    }
	if(col.gameObject.name == "Coin3")
    {
		CoinStuff();
		Coin3.SetActive(false);
    }
	if(col.gameObject.name == "Coin4")
    {
		CoinStuff();
		Coin4.SetActive(false);
    }
	if(col.gameObject.name == "Coin5")
    {
		CoinStuff();
		Coin5.SetActive(false);
    }
	// Fires when the fifth coin is collected, and again on each later collision while the count
	// remains 5.
	if(coins == 5)
	{
	LevelCompleted.Play();
	}
	}
	
	void Start () {
	// Later flags overwrite earlier ones, so if several are 1 the last wins; with none set the
	// material keeps its colour.
	if (PlayerPrefs.GetInt("whiteCubeSelected") == 1)
		{
		GetComponent<Renderer>().material.color = new Color32 (149, 149, 149, 255);
		}	
		if (PlayerPrefs.GetInt("blackCubeSelected") == 1)
		{
		GetComponent<Renderer>().material.color = new Color32 (0, 0, 0, 255);
		}
		if (PlayerPrefs.GetInt("blueCubeSelected") == 1)
		{
		GetComponent<Renderer>().material.color = new Color32 (0, 0, 255, 255);
		}
		if (PlayerPrefs.GetInt("greenCubeSelected") == 1)
		{
		GetComponent<Renderer>().material.color = new Color32 (0, 255, 0, 255);
		}
		if (PlayerPrefs.GetInt("lightblueCubeSelected") == 1)
		{
		GetComponent<Renderer>().material.color = new Color32 (0, 202, 255, 255);
		}
		if (PlayerPrefs.GetInt("orangeCubeSelected") == 1)
		{
		GetComponent<Renderer>().material.color = new Color32 (255, 127, 0, 255);
		}
		if (PlayerPrefs.GetInt("pinkCubeSelected") == 1)
		{
		GetComponent<Renderer>().material.color = new Color32 (255, 0, 255, 255);
		}
	
	
	nextLevelButton.SetActive(false);
	homeButton.GetComponent<UnityEngine.UI.Button>().interactable = false;
	
	
	// Only 1 mutes and only 0 unmutes; other values leave each source's mute state unchanged.
	if (ForSoundButton.Sound == 1) 
		{
		CoinSound.mute = true;
		LevelCompleted.mute = true;
		}
		
	if (ForSoundButton.Sound == 0) 
		{
		CoinSound.mute = false;
		LevelCompleted.mute = false;
		}
		
	if (ForSoundButton.Music == 1) 
		{
		Music.mute = true;
		}
		
	if (ForSoundButton.Music == 0) 
		{
		Music.mute = false;
		}
		
	coins = 0;
	Go = false;
	Paused = true;
	// ResetPosition returns the cube to this point. Paused is left true, so time stays stopped
	// until it becomes false.
	startPos1 = transform.position;
	}
	
	
	// Update is called once per frame
	void Update () {
	// Repeats every frame while coins stays at 5, keeping the game frozen, the level14 flag set
	// and the achievement reported.
	if (coins == 5) {
	GameObject.Find("ZoomOutButton").GetComponent<UnityEngine.UI.Button>().interactable = false;
	GameObject.Find("ZoomInButton").GetComponent<UnityEngine.UI.Button>().interactable = false;
	Paused = true;
	nextLevelButton.SetActive(true);
	Go = false;
	PlayerPrefs.SetInt("level14", 1);
		 Social.ReportProgress ("ACHIEVEMENT_ID_LEVEL_13", 100.0f, (bool success) => {});
	}	
		
	if (Go == false && Music.isPlaying == false)
	{
	Music.Play();
	}
	
	if(Go)
	{
	Time.timeScale = 1;
	// Steps along the negative right axis at 8 units per second when moveSpeed is 1.
	transform.position -=transform.right * Time.deltaTime * moveSpeed * 8;
	
	}
	
	// Runs after the Go block, so if both flags are set the time scale is 0 at the end of the
	// frame.
	if(Paused)
	{
	Music.Pause();
	Time.timeScale = 0;
	BiggerSmaller1.Paused = true;
	homeButton.GetComponent<UnityEngine.UI.Button>().interactable = false;
	}
	if(!Paused)
	{
	Time.timeScale = 1;
	BiggerSmaller1.Paused = false;
	Music.UnPause();
	homeButton.GetComponent<UnityEngine.UI.Button>().interactable = true;
	}
	if(Input.GetKeyDown("a")) 
	{
	if(Paused == false)
	{
	transform.Rotate(0,90,0) ;
	Go = true;
	}
	}
	
	
	if(Input.touchCount==1)
{
    if(Input.GetTouch(0).phase == TouchPhase.Began)
    {
    // Touch y is measured from the bottom, so with an 800-pixel-high screen only touches below 640
    // count.
    if (Input.GetTouch(0).position.y < Screen.height * 0.8)
		{
		if(Paused == false)
		{
		transform.Rotate(0,90,0) ;
		Go = true;
		}
		}
	}
}
	}
}
