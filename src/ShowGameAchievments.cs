using UnityEngine;

public class ShowGameAchievments : MonoBehaviour
{
    #region Public Fields

    public AudioSource Click;

    #endregion Public Fields

    #region Mono Behaviour Methods

    // Use this for initialization
    void Start()
    {
        // Set once at Start. A sound toggle made later in this scene does not reach this click.
        if (ForSoundButton.Sound == 1)
        {
            Click.mute = true;
        }

        if (ForSoundButton.Sound == 0)
        {
            Click.mute = false;
        }
    }

    // Update is called once per frame
    void Update() 
    {
    }

    #endregion Mono Behaviour Methods

    #region Events

    // Call this to make the achievements visible
    public void ShowGameAchievmentsButton()
    {
        // Social forwards to whichever platform is active, which is Google Play Games once
        // ForStuff has activated it.
        Social.ShowAchievementsUI();
        Click.Play();
    }

    // Call this to make the leader boards visible
    public void ShowGameLeaderboardButton()
    {
        Social.ShowLeaderboardUI();
        Click.Play();
    }

    #endregion
}
