/*
 * Controls a player cube in one level: a tap or the A key turns it 90 degrees and starts it
 * moving, a named wall sends it back to its start, and five collected coins complete the level.
 * Start applies the saved color and sound settings, stores the start position and begins paused.
 * Update then works each frame from the static coins, Paused and Go flags, set by collisions,
 * input and possibly other classes, to control the time scale, music, buttons and movement.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
using UnityEngine.SocialPlatforms;
using UnityEngine.Purchasing;

public class Movement9 : MonoBehaviour {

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
    /// Stored in Start; each reset returns the cube to this point.
    /// </summary>
    Vector3 startPos1;



    /// <summary>
    /// Update multiplies it by 8, so the default of 1 moves the cube 8 units per second.
    /// </summary>
    public float moveSpeed = 1f;


    /// <summary>
    /// A static count shared by all instances and kept across scene loads; it is zeroed on start
    /// and on reset.
    /// </summary>
    public static int coins = 0;

    public static bool Paused = false;
    public static bool Go = false;

    /// <summary>
    /// Returns the cube to its saved position and stops it. It sets a fixed 45 degree rotation
    /// about the vertical axis, not its starting rotation, restores all five coins and zeroes the
    /// count.
    /// </summary>
    public void ResetPosition()
    {
        transform.position = startPos1;
        Go = false;

        transform.rotation = Quaternion.AngleAxis(45f, Vector3.up);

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
    /// Dispatches on the other object's name: Wall1 to Wall16 reset the run, and each CoinN is
    /// counted once and deactivated so a second touch cannot count it again.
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

        // Follows the coin checks, so the fifth coin's own collision plays the completion sound;
        // here five coins alone finish the level, with no GoldBar step.
        if (coins == 5)
        {
            LevelCompleted.Play();
        }

    }

    void Start()
    {
        //If CubeColor selected apply the color
        if (PlayerPrefs.GetInt("whiteCubeSelected") == 1)
        {
            // Each matching key replaces the color before it, so pink wins if several are set;
            // reading material gives this renderer its own copy.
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
        // Only 1 and 0 change mute; other values keep the settings from the scene.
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

        // The statics survive scene loads, so they are reset here before the first Update.
        coins = 0;
        Go = false;


        Paused = true;

        startPos1 = transform.position;

    }

    void Update()
    {


        // While the count stays at 5 this repeats every frame. It pauses, disables both zoom
        // buttons found by name, shows the next level button, writes 1 under level10 and reports
        // the achievement at 100.
        if (coins == 5)
        {

            GameObject.Find("ZoomOutButton").GetComponent<Button>().interactable = false;
            GameObject.Find("ZoomInButton").GetComponent<Button>().interactable = false;


            Paused = true;

            nextLevelButton.SetActive(true);

            Go = false;


            PlayerPrefs.SetInt("level10", 1);

            Social.ReportProgress("ACHIEVEMENT_LEVEL_10_ID", 100, (bool success) => {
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

            // Moves along the negative local x axis, so every 90 degree turn changes where the
            // cube heads.
            transform.position -= transform.right * Time.deltaTime * moveSpeed * 8;
        }

        // Evaluated after movement, so while paused the frame ends with the time scale at 0,
        // leaving deltaTime at 0. The flag is copied to BiggerSmaller1.Paused.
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

        // Does the same as a tap when not paused: each press turns 90 degrees about the vertical
        // axis and sets Go.
        if (Input.GetKeyDown("a") && Paused == false)
        {
            transform.Rotate(0, 90, 0);
            Go = true;
        }

        // Accepts only a single finger on the frame it lands. Y is measured from the bottom, so on
        // an 800 pixel high screen, taps at y 640 or higher are ignored.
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
