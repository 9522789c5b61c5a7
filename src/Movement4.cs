/*
 * Runs one level's player cube: a tap or the A key turns it 90 degrees and starts it sliding,
 * hitting a wall sends it back to its start with every coin restored, and collecting all five
 * coins completes the level. Go, Paused and coins are public static, so all instances share them
 * and other classes can read and write them. Start records the start position and begins paused.
 * Update then applies completion, music, pause, movement and input every frame, while
 * OnCollisionEnter handles walls, coins and the gold bar.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

using UnityEngine.SceneManagement;

using UnityEngine.UI;


public class Movement4 : MonoBehaviour
{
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
    /// Update multiplies this by 8 and by deltaTime, so the default of 14 moves the cube 112 units
    /// per second of scaled time.
    /// </summary>
    public float moveSpeed = 14f;

    /// <summary>
    /// Start sets this to true, and this class only ever sets it to true. Update switches time
    /// scale, music and the home button from it every frame.
    /// </summary>
    static public bool Paused = false;

    /// <summary>
    /// Captured at the end of Start. ResetPosition returns the cube to this point.
    /// </summary>
    private Vector3 startPos1;

    /// <summary>
    /// Counts the coins taken since the last reset. A value of 5 triggers both the completion
    /// branch in OnCollisionEnter and the one in Update.
    /// </summary>
    static public int coins;

    /// <summary>
    /// True while the cube slides. A turn sets it, and a reset, Start or completion clears it.
    /// </summary>
    static public bool Go;



    /// <summary>
    /// Leaves Paused as it is, so the cube simply waits at the start for the next turn. Rotation
    /// returns to world yaw 0, so later turns begin from a known heading.
    /// </summary>
    public void ResetPosition()
    {
        transform.position = startPos1;

        Go = false;

        transform.rotation = Quaternion.AngleAxis(0, Vector3.up);  // reset back to 0th position


        Coin1.SetActive(true);
        Coin2.SetActive(true);
        Coin3.SetActive(true);
        Coin4.SetActive(true);
        Coin5.SetActive(true);

        coins = 0;
    }

    /// <summary>
    /// Called once per coin hit. The caller hides the coin afterwards.
    /// </summary>
    public void CoinStuff()
    {
        coins++;

        CoinSound.Play();
    }

    /// <summary>
    /// Matches the other object by its exact name, so a renamed wall or coin falls through every
    /// check. Each check runs on its own.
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





        if (col.gameObject.name == "Coin1")
        {

            CoinStuff();
            // Hiding the coin keeps it out of later collisions until ResetPosition shows it again,
            // so each coin counts once per attempt.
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



        // Runs after the coin branches, so the hit on the fifth coin already sees 5. Every later
        // collision while the count is 5 plays the sound again. Only a hit on the gold bar mutes
        // both sources and shows the next-level button.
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
        // PlayerPrefs.GetInt returns 0 for a missing key, so with no choice saved the scene's
        // material colour stays. If several keys hold 1, the last matching check wins, with pink
        // last.
        if (PlayerPrefs.GetInt("whiteCubeSelected") == 1)
            GetComponent<Renderer>().material.color = new Color32(149, 149, 149, 255);

        if (PlayerPrefs.GetInt("blackCubeSelected") == 1)
            GetComponent<Renderer>().material.color = new Color32(0, 0, 0, 255);

        if (PlayerPrefs.GetInt("blueCubeSelected") == 1)
            GetComponent<Renderer>().material.color = new Color32(0, 0, 255, 255);

        if (PlayerPrefs.GetInt("greenCubeSelected") == 1)
            GetComponent<Renderer>().material.color = new Color32(0, 255, 0, 255);

        if (PlayerPrefs.GetInt("lightblueCubeSelected") == 1)
            GetComponent<Renderer>().material.color = new Color32(0, 202, 255, 255);

        if (PlayerPrefs.GetInt("orangeCubeSelected") == 1)
            GetComponent<Renderer>().material.color = new Color32(255, 127, 0, 255);

        if (PlayerPrefs.GetInt("pinkCubeSelected") == 1)
            GetComponent<Renderer>().material.color = new Color32(255, 0, 255, 255);


        // The next-level button stays hidden until completion. The home button stays blocked until
        // Update sees Paused false.
        nextLevelButton.SetActive(false);
        homeButton.GetComponent<Button>().interactable = false;



        // Only 1 mutes and only 0 unmutes. Any other value leaves the sources as set in the scene.
        // GoldImpact is not touched here.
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



        // Static fields keep their values across scene loads, so these are reset here.
        coins = 0;
        Go = false;

        Paused = true;

        // Recorded after the setup above, from wherever the scene placed the cube.
        startPos1 = transform.position;


    }



    void Update()
    {


        // Repeats every frame while the count stays 5, so the lookups, the saved level5 flag and
        // the progress report run again each frame. Objects named ZoomOutButton and ZoomInButton
        // must exist.
        if (coins == 5)
        {
            GameObject.Find("ZoomOutButton").GetComponent<Button>().interactable = false; //Zoom Out or In button goes away
            GameObject.Find("ZoomInButton").GetComponent<Button>().interactable = false;

            Paused = true;

            nextLevelButton.SetActive(true); //Button for next Level

            Go = false; //Momentum going forward


            PlayerPrefs.SetInt("level5", 1);

            Social.ReportProgress("ACHIEVEMENT_ID_LEVEL_5", 100, (bool success) =>
            {
            });


        }


        // Runs before the pause block, which pauses the track again in the same frame while Paused
        // is true.
        if (Go == false && Music.isPlaying == false)
        {
            Music.Play();

        }

        // Sets time scale to 1 before moving, but the pause block runs later and sets it to 0 when
        // Paused is true. Pause wins, and the next frame's scaled deltaTime is zero.
        if (Go == true)
        {
            Time.timeScale = 1;
            transform.position = transform.position + transform.forward * Time.deltaTime * moveSpeed * 8;
        }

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


        // Rotate turns 90 degrees about the local y axis, so four turns restore the heading.
        // Movement then follows the new forward.
        if (Input.GetKeyDown("a") && Paused == false)
        {
            transform.Rotate(0, 90, 0);
            Go = true;
        }

        if (Input.touchCount == 1) //tells it to only look for one finger
        {
            if (Input.GetTouch(0).phase == TouchPhase.Began) //looks for first finger down phase
            {
                // Screen y grows upward from the bottom, so taps in the top fifth are ignored. On
                // a 1920-pixel-high screen, only touches with y below 1536 count.
                if (Input.GetTouch(0).position.y < Screen.height * .8 && Paused == false)
                {
                    transform.Rotate(0, 90, 0);  //Rotates cube right
                    Go = true;



                }
            }
        }

    }



}
