/*
 * Scales this object up each frame until its x exceeds 1, then runs a frame-count timer that loads
 * HomeScreen and starts Play Games authentication.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.SocialPlatforms;
using GooglePlayGames;


public class LoadHomScreen : MonoBehaviour
{

    public GameObject Logo;
    public float timer = 0;
    public AudioSource LogoSound;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update ()
    {
        if (this.transform.localScale.x < 1)
        {
            this.transform.localScale += new Vector3(0.15f, 0.15f, 0f);
        }
        if (this.transform.localScale.x > 1)
        {
            // Rises by 0.01 per frame, so about 101 frames pass before timer exceeds 1.
            timer += 0.01f;
        }
        if (timer > 1)
        {
            SceneManager.LoadScene("HomeScreen");

            PlayGamesPlatform.Activate();
            Social.localUser.Authenticate((bool success) => { });

            PlayGamesPlatform.DebugLogEnabled = true;
            PlayGamesPlatform.Activate();
        }   
    }
}
