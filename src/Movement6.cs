/*
 * Runs one level's player cube, which slides along its local left side instead of forward: a tap
 * or the A key turns it 90 degrees and starts it moving, a wall hit returns it to its start facing
 * yaw 270 with all coins shown, and five coins finish the level. Go, Paused and coins are public
 * static, so instances share them and other classes can change them. Start records the start
 * position and leaves the game paused. Update applies completion, music, pause, movement and input
 * every frame, and OnCollisionEnter reacts to walls, coins and the gold bar.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

using UnityEngine.SceneManagement;

using UnityEngine.UI;


public class Movement6 : MonoBehaviour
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
    /// Update scales this by 8 and by deltaTime, so 14 means 112 units per second of scaled time.
    /// </summary>
    public float moveSpeed = 14f;

    /// <summary>
    /// Start and completion set this to true, and this class never sets it to false. Update turns
    /// it into time scale, music and home-button state every frame.
    /// </summary>
    static public bool Paused = false;

    /// <summary>
    /// Stored at the end of Start and used by ResetPosition.
    /// </summary>
    private Vector3 startPos1;

    /// <summary>
    /// Coins taken since the last reset. The value 5 drives both completion branches.
    /// </summary>
    static public int coins;

    /// <summary>
    /// True while sliding. Turns set it, and resets, Start and completion clear it.
    /// </summary>
    static public bool Go;



    /// <summary>
    /// Leaves Paused unchanged, so the cube waits at its start for the next turn.
    /// </summary>
    public void ResetPosition()
    {
        transform.position = startPos1;

        Go = false;

        // Sets world yaw to 270, where the right axis points along world +z. The movement in
        // Update therefore sends the cube toward world -z until it turns.
        transform.rotation = Quaternion.AngleAxis(270, Vector3.up);



        Coin1.SetActive(true);
        Coin2.SetActive(true);
        Coin3.SetActive(true);
        Coin4.SetActive(true);
        Coin5.SetActive(true);

        coins = 0;
    }

    /// <summary>
    /// Counts one coin and plays its sound. The caller hides the coin.
    /// </summary>
    public void CoinStuff()
    {
        coins++;

        CoinSound.Play();
    }

    /// <summary>
    /// Compares the other object's exact name. Wall1 to Wall15 reset the run, and Coin1 to Coin5
    /// collect the matching coin.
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







        if (col.gameObject.name == "Coin1")
        {

            CoinStuff();
            // An inactive coin collides no more, so it counts once until ResetPosition reactivates
            // it.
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



        // Runs after the coin checks, so the hit on the fifth coin already reaches this branch.
        // Every later collision at 5 replays the sound, and only a GoldBar hit mutes both sources
        // and shows the next-level button.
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
        // A missing key reads as 0, so the scene colour stays. If several keys hold 1, the last
        // match, pink, wins.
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


        // Hidden until completion. The home button stays blocked until Paused is false.
        nextLevelButton.SetActive(false);
        homeButton.GetComponent<Button>().interactable = false;



        // Only 1 mutes and only 0 unmutes. Other values leave the scene settings, and GoldImpact
        // is untouched.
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



        // Static values persist across scene loads, so they are cleared here.
        coins = 0;
        Go = false;

        Paused = true;

        startPos1 = transform.position;


    }



    void Update()
    {


        // Repeats every frame while the count is 5, re-running the name lookups, the level7 save
        // and the progress report. Both zoom buttons must exist by name.
        if (coins == 5)
        {
            GameObject.Find("ZoomOutButton").GetComponent<Button>().interactable = false; //Zoom Out or In button goes away
            GameObject.Find("ZoomInButton").GetComponent<Button>().interactable = false;

            Paused = true;

            nextLevelButton.SetActive(true); //Button for next Level

            Go = false; //Momentum going forward


            PlayerPrefs.SetInt("level7", 1);

            Social.ReportProgress("ACHIEVEMENT_ID_LEVEL_7", 100, (bool success) =>
            {
            });
        }


        // Runs before the pause block, which pauses the track again in the same frame when Paused
        // is true.
        if (Go == false && Music.isPlaying == false)
        {
            Music.Play();

        }

        if (Go == true)
        {
            Time.timeScale = 1;
            // Moves along the negative local right axis instead of forward. At yaw 270 that is
            // world -z, and after one 90-degree turn, at yaw 0, it is world -x.
            transform.position = transform.position - transform.right * Time.deltaTime * moveSpeed * 8;
        }

        // Runs after the movement block, so a paused frame still ends with time scale 0, and the
        // next frame's deltaTime, and with it any movement, is zero.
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


        if (Input.GetKeyDown("a") && Paused == false)
        {
            transform.Rotate(0, 90, 0);
            Go = true;
        }

        if (Input.touchCount == 1) //tells it to only look for one finger
        {
            if (Input.GetTouch(0).phase == TouchPhase.Began) //looks for first finger down phase
            {
                // Taps in the top fifth of the screen are ignored. At a height of 1920 pixels,
                // only touches with y below 1536 count.
                if (Input.GetTouch(0).position.y < Screen.height * .8 && Paused == false)
                {
                    transform.Rotate(0, 90, 0);  //Rotates cube right
                    Go = true;
                }
            }
        }

    }



}
