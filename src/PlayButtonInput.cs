/*
 * Play button handler: shows the loading text, sets the click sound's mute from the shared
 * ForSoundButton.Sound flag, plays it and loads SelectLevel.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PlayButtonInput : MonoBehaviour
{
    public GameObject loadingText;
    public GameObject playText;
    public AudioSource Click;
    public void ButtonInput(int ButtonInput)
    {
        loadingText.SetActive(true);
        playText.SetActive(false);
        // Sound 1 mutes and 0 unmutes; any other value keeps the current mute state.
        if (ForSoundButton.Sound == 1)
        {
            Click.mute = true;
        }
        if (ForSoundButton.Sound == 0)
        {
            Click.mute = false;
        }
        Click.Play();
        SceneManager.LoadScene("SelectLevel");
    }

	// Use this for initialization
	void Start () {
        playText.SetActive(true);
        loadingText.SetActive(false);
        Time.timeScale = 1f;
	}
}
