/*
 * Drives a player cube through one level: a tap or the A key turns it 90 degrees and starts it
 * sliding, touching a named wall sends it back to its start, and touching five named coins
 * finishes the level. Start applies the saved color and sound settings, records the start position
 * and leaves the level paused. Each frame, Update reads the static coins, Paused and Go flags,
 * which collisions and other classes can change, and from them sets the time scale, music, buttons
 * and movement.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
using UnityEngine.SocialPlatforms;
using UnityEngine.Purchasing;

public class Movement7 : MonoBehaviour {

    public GameObject nextLevelButton;
    public GameObject homeButton;

    public AudioSource CoinSound;
    public AudioSource Music;
    public AudioSource LevelCompleted;
    public AudioSource GoldImpact;



    public GameObject Coin1;
    public GameObject Coin2;
    public GameObject Coin3;
    public GameObject Coin4;
    public GameObject Coin5;


    /// <summary>
    /// Captured once in Start; every reset moves the cube back here.
    /// </summary>
    Vector3 startPos1;



    /// <summary>
    /// Multiplied by 8 in Update: with the default 14 the cube moves 112 units per second, about
    /// 1.9 units in a 1/60 s frame.
    /// </summary>
    public float moveSpeed = 14f;


    /// <summary>
    /// Static, so every instance shares one count and it survives scene loads; Start and
    /// ResetPosition zero it, and the level ends when it reaches 5.
    /// </summary>
    public static int coins = 0;

    /// <summary>
    /// While true, Update holds the time scale at 0 and ignores turns.
    /// </summary>
    public static bool Paused = false;
    public static bool Go = false;

    /// <summary>
    /// Restores the saved position and stops the cube. It turns the cube to a fixed 180 degrees
    /// about the vertical axis rather than to its starting rotation, shows all five coins again and
    /// zeroes the count.
    /// </summary>
    public void ResetPosition()
    {
        transform.position = startPos1;
        Go = false;

        transform.rotation = Quaternion.AngleAxis(180f, Vector3.up);

        Coin1.SetActive(true);
        Coin2.SetActive(true);
        Coin3.SetActive(true);
        Coin4.SetActive(true);
        Coin5.SetActive(true);
        coins = 0;
    }

    /// <summary>
    /// Counts one coin and plays its sound; the caller hides the coin.
    /// </summary>
    public void CoinStuff()
    {
        coins++;
        CoinSound.Play();
    }

    /// <summary>
    /// Matches by object name: any of Wall1 to Wall16 resets the run, and each CoinN adds one and
    /// deactivates that coin, so it cannot be counted twice before a reset.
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

        // Checked after the coin cases, so the hit on the fifth coin plays the completion sound at
        // once; a later hit on GoldBar with five coins mutes both sounds and shows the next level
        // button.
        if (coins == 5)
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

    void Start()
    {
        //If CubeColor selected apply the color
        if (PlayerPrefs.GetInt("whiteCubeSelected") == 1)
        {
            // Each key that is set to 1 overwrites the color before it, so if several are set, the
            // last one checked, pink, wins. Reading material gives this renderer its own copy of
            // the material.
            GetComponent<Renderer>().material.color = new Color32(149, 149, 149, 255);
        }
        if (PlayerPrefs.GetInt("blackCubeSelected") == 1)
        {
            GetComponent<Renderer>().material.color = new Color32(0, 0, 0, 255);
        }
        if (PlayerPrefs.GetInt("blueCubeSelected") == 1)
        {
            GetComponent<Renderer>().material.color = new Color32(0, 0, 255, 255);
        }
        if (PlayerPrefs.GetInt("greenCubeSelected") == 1)
        {
            GetComponent<Renderer>().material.color = new Color32(0, 255, 0, 255);
        }
        if (PlayerPrefs.GetInt("lightblueCubeSelected") == 1)
        {
            GetComponent<Renderer>().material.color = new Color32(0, 202, 255, 255);
        }
        if (PlayerPrefs.GetInt("orangeCubeSelected") == 1)
        {
            GetComponent<Renderer>().material.color = new Color32(255, 127, 0, 255);
        }
        if (PlayerPrefs.GetInt("pinkCubeSelected") == 1)
        {
            GetComponent<Renderer>().material.color = new Color32(255, 0, 255, 255);
        }


        nextLevelButton.SetActive(false);
        homeButton.GetComponent<Button>().interactable = false;
        // Only 1 mutes and only 0 unmutes; any other value leaves the mute settings from the scene
        // as they are.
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

        // The static flags keep their values from the previous scene, so they are cleared here
        // before the first frame.
        coins = 0;
        Go = false;


        Paused = true;

        startPos1 = transform.position;

    }

    void Update()
    {


        // This block runs every frame while the count stays at 5. It pauses the level, disables
        // both zoom buttons found by name, shows the next level button, writes 1 under level8 and
        // reports the achievement at 100 again.
        if (coins == 5)
        {

            GameObject.Find("ZoomOutButton").GetComponent<Button>().interactable = false;
            GameObject.Find("ZoomInButton").GetComponent<Button>().interactable = false;


            Paused = true;

            nextLevelButton.SetActive(true);

            Go = false;


            PlayerPrefs.SetInt("level8", 1);

            Social.ReportProgress("ACHIEVEMENT_LEVEL_8_ID", 100, (bool success) => {
            });

        }



        // Play restarts a playing clip, so it is called only while the music is not playing.
        if (Go == false && Music.isPlaying == false)
        {
            Music.Play();
        }



        if (Go)
        {
            Time.timeScale = 1;

            // Moves along the cube's negative local x axis, so each 90 degree turn changes the
            // direction of travel.
            transform.position -= transform.right * Time.deltaTime * moveSpeed * 8;
        }

        // This runs after the movement step, so a paused frame ends with the time scale at 0 even
        // when Go set it to 1. The pause is also copied to BiggerSmaller1.Paused.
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

        // The A key does the same as a tap: each press turns the cube 90 degrees about the
        // vertical axis and starts it moving.
        if (Input.GetKeyDown("a") && Paused == false)
        {
            transform.Rotate(0, 90, 0);
            Go = true;
        }

        // Only a single finger counts, and only on the frame it lands. Screen y starts at the
        // bottom, so on a 1920 pixel high screen taps at y 1536 or above are ignored.
        if (Input.touchCount == 1)
        {
            // GET TOUCH 0
            var t = Input.GetTouch(0);


            if (t.phase == TouchPhase.Began)
            {
                // ONLY TOUCHES BELOW 80% OF THE SCREEN HEIGHT
                if (t.position.y < Screen.height * 0.8 && Paused == false)
                {
                    transform.Rotate(0, 90, 0);
                    Go = true;
                }
            }
        }
    }
}
