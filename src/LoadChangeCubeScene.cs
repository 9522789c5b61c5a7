/*
 * Button handler that loads the "ChangeCube" scene and plays a click, muting that click whenever
 * ForSoundButton.Sound is 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadChangeCubeScene : MonoBehaviour {

    public AudioSource buttonClick;

    #region Mono Behaviour Methods

    // Use this for initialization
    void Start()
    {
        if (ForSoundButton.Sound == 1)
        {
            buttonClick.mute = true;
        }

        if (ForSoundButton.Sound == 0)
        {
            buttonClick.mute = false;
        }
    }

    // Update is called once per frame
    void Update() 
    {
    }

     #endregion Mono Behaviour Methods

    #region Events

    public void LoadChangeCube_Scene(int LoadChangeCube_Scene)
    {
        // The scene load is applied after the current frame, so the mute check and Play below
        // still run in this call.
        SceneManager.LoadScene("ChangeCube");
        if (ForSoundButton.Sound == 1)
        {
            buttonClick.mute = true;
        }

        if (ForSoundButton.Sound == 0)
        {
            buttonClick.mute = false;
        }
        buttonClick.Play();
    }

    #endregion Events
}
