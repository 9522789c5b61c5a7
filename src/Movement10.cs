/*
 * Moves a player cube through a five-coin level. Start tints it from saved colour keys, applies
 * the mute settings, freezes play and records the start pose. Each frame, Update turns and
 * advances the cube from key or tap input, and mirrors Paused into Time.timeScale,
 * BiggerSmaller1.Paused, the music and the home button. Hitting any of sixteen named walls resets
 * the run, while each named coin is counted and hidden. At five coins the level12... key "level11"
 * is stored and an achievement is reported.
 */
using UnityEngine.UI;
using UnityEngine;

public class Movement10 : MonoBehaviour
{
	public float moveSpeed=1;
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

	/// <summary>
	/// Captured at the end of Start; ResetPosition moves the cube back here.
	/// </summary>
	private Vector3 startPos1;



	public static int coins;
	public static bool Go;
	/// <summary>
	/// Start sets this true, so nothing moves and timeScale is 0 until some script sets it false.
	/// </summary>
	public static bool Paused = false;



	/// <summary>
	/// Returns the cube to its start position at zero yaw, shows all five coins again and zeroes
	/// the count, so collection restarts after any wall hit.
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
		Coin5.SetActive(true);
		coins = 0;
    }

	public void CoinStuff()
    {
		coins++; 
		CoinSound.Play();
    }

    /// <summary>
    /// Names decide the outcome. Walls call ResetPosition, and coins add one and are deactivated,
    /// so each coin counts once per run.
    /// </summary>
    void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.name == "Wall1")
        {
            ResetPosition();
        }

        if (col.gameObject.name == "Wall2")
        {
            ResetPosition();
        }

        if (col.gameObject.name == "Wall3")
        {
            ResetPosition();
        }

        if (col.gameObject.name == "Wall4")
        {
            ResetPosition();
        }

        if (col.gameObject.name == "Wall5")
        {
            ResetPosition();
        }

        if (col.gameObject.name == "Wall6")
        {
            ResetPosition();
        }

        if (col.gameObject.name == "Wall7")
        {
            ResetPosition();
        }

        if (col.gameObject.name == "Wall8")
        {
            ResetPosition();
        }

        if (col.gameObject.name == "Wall9")
        {
            ResetPosition();
        }

        if (col.gameObject.name == "Wall10")
        {
            ResetPosition();
        }

        if (col.gameObject.name == "Wall11")
        {
            ResetPosition();
        }

        if (col.gameObject.name == "Wall12")
        {
            ResetPosition();
        }

        if (col.gameObject.name == "Wall13")
        {
            ResetPosition();
        }

        if (col.gameObject.name == "Wall14")
        {
            ResetPosition();
        }

        if (col.gameObject.name == "Wall15")
        {
            ResetPosition();
        }

        if (col.gameObject.name == "Wall16")
        {
            ResetPosition();
        }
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

        // Tested after every collision, so the clip plays on the fifth coin and again on later
        // collisions while the count is still 5.
        if (coins == 5)
        {
            LevelCompleted.Play();
        }
    }

	void Start()
    {
        // Later checks override earlier ones, so pink wins if several keys are 1. Absent keys read
        // 0 and leave the material colour as it was.
        if (PlayerPrefs.GetInt("whiteCubeSelected") == 1)
        {
            GetComponent<Renderer>().material.color = new Color32(149, 149, 149, 255);
        }

        if (PlayerPrefs.GetInt("blackCubeSelected") == 1)
        {
            GetComponent<Renderer>().material.color = new Color32(0, 0, 0, 255);
        }

        if (PlayerPrefs.GetInt("blueCubeSelected")==1)
        {
            GetComponent<Renderer>().material.color = new Color32(0, 0, 255, 255);
        }

		if (PlayerPrefs.GetInt("greenCubeSelected")==1)
		{
			GetComponent<Renderer>().material.color = new Color32(0,255,0,255);
		}

		if (PlayerPrefs.GetInt("lightblueCubeSelected")==1)
		{
			GetComponent<Renderer>().material.color = new Color32(0,202,255,255);
		}

		if (PlayerPrefs.GetInt("orangeCubeSelected") == 1)
		{
			GetComponent<Renderer>().material.color = new Color32(255, 127, 00, 255);
		}

		if (PlayerPrefs.GetInt("pinkCubeSelected") == 1)
		{
			GetComponent<Renderer>().material.color = new Color32(255, 0, 255, 255);
		}

        nextLevelButton.SetActive(false);

		homeButton.GetComponent<Button>().interactable = false;

		// Values other than 0 and 1 fall through both checks and keep the current mute state.
		if ( ForSoundButton.Sound == 1 )
		{
			CoinSound.mute = true;
			LevelCompleted.mute = true;
		}
		if ( ForSoundButton.Sound == 0 )
		{
			CoinSound.mute = false;
			LevelCompleted.mute = false;
		}
		if ( ForSoundButton.Music == 1 )
		{
			Music.mute = true;
		}
		if ( ForSoundButton.Music == 0 )
		{
			Music.mute = false;
		}

		coins = 0;
		Go = false;

		Paused = true;

		startPos1 = transform.position;
    }

	void Update()
	{
		// Repeats every frame while coins is 5: zoom buttons off, play frozen, next-level button
		// shown and the unlock key written.
		if (coins == 5)
		{
			GameObject.Find("ZoomOutButton").GetComponent<Button>().interactable = false;
			GameObject.Find("ZoomInButton").GetComponent<Button>().interactable = false;

			Paused = true;

			nextLevelButton.SetActive(true);

			Go = false;

			PlayerPrefs.SetInt("level11", 1);
				Social.ReportProgress("ACHIEVEMENT_ID_LEVEL_11", 100, success => { } );
		}

        // Play restarts a playing clip, so it is called only while the music is not playing.
        if (!Go && !Music.isPlaying)
        {
            Music.Play();
        }

		if (Go==true)
		{
			Time.timeScale = 1;
			// The cube moves along its negative right axis at moveSpeed*8 per second; the default
			// 1 gives 8 units per second.
			transform.position -= transform.right * Time.deltaTime * moveSpeed *8 ;
		}

		// Placed after the Go block, so a paused frame ends with timeScale 0 even though Go just
		// set it to 1.
		if (Paused)
		{
			Music.Pause();
			Time.timeScale = 0;
			BiggerSmaller1.Paused = true;
			homeButton.GetComponent<Button>().interactable = false;
		}
		if (!Paused)
		{
			Time.timeScale = 1;
			BiggerSmaller1.Paused = false;
			Music.UnPause();
			homeButton.GetComponent<Button>().interactable = true;
		}

        // Each press turns the cube 90 degrees about y and starts it moving; further presses turn
        // it again mid-run.
        if (Input.GetKeyDown("a") && Paused == false)
		{
			transform.Rotate(0, 90, 0);
			Go = true;
		}

		if (Input.touchCount == 1)
		{
			if (Input.GetTouch(0).phase == TouchPhase.Began)
			{
				// Screen y grows upward, so taps in the top 20% are ignored. On a 1080-pixel-high
				// screen, y must be below 864.
				if (Input.GetTouch(0).position.y < Screen.height * 0.8 && Paused == false)
				{
					transform.Rotate(0, 90, 0);
					Go = true;
				}
			}
		}
	}
 }
