/*
 * Loads the level-select or endless-maze scene from a button, with a click whose mute state is
 * refreshed from ForSoundButton.Sound every frame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadTheScenes : MonoBehaviour 
{
    #region Public Fields

    public AudioSource Click;

    #endregion Public Fields

    #region Mono Behaviour Methods

    // Use this for initialization
    void Start () 
    {
	}
	
	// Update is called once per frame
	void Update () 
    {
        // Checking in Update rather than Start keeps the click in step if sound is toggled while
        // this scene is open.
        if (ForSoundButton.Sound == 1)
        {
            Click.mute = true;
        }

        if (ForSoundButton.Sound == 0)
        {
            Click.mute = false;
        }
    }

    #endregion Mono Behaviour Methods

    #region Events

    public void LoadLevels(int LoadLevels)
    {
	    SceneManager.LoadScene("SelectLevel");
        Click.Play();
    }

    public void LoadEndlessMaze(int LoadEndlessMaze)
    {
        SceneManager.LoadScene("EndlessMaze");
        Click.Play();
    }

    #endregion Events
}
