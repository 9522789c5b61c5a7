/*
 * Keeps the sound and music switches in PlayerPrefs, where 1 means off and 0 or a missing key
 * means on. It mirrors them into the static Sound and Music fields, which other scripts read to
 * mute their click sounds. Start shows the matching on/off icons, the Turn handlers write the new
 * value and swap icons, and Update reloads both fields every frame.
 */
using UnityEngine;

public class ForSoundButton : MonoBehaviour 
{
    #region Public Fields

    public AudioSource Click;
    public GameObject SoundOn;
    public GameObject SoundOff;
    public GameObject MusicOn;
    public GameObject MusicOff;
    public static int Sound;
    public static int Music;

    #endregion Public Fields

    #region Mono Behaviour Methods

    // Use this for initialization
    void Start()
    {
        Sound = PlayerPrefs.GetInt("Sound");
        Music = PlayerPrefs.GetInt("Music");

        if (Sound == 1)
        {
            SoundOn.SetActive(false);
            SoundOff.SetActive(true);
        }

        if (Music == 1)
        {
            MusicOn.SetActive(false);
            MusicOff.SetActive(true);
        }
    }

    #endregion Mono Behaviour Methods

    #region Events

    public void TurnSoundOff(int TurnSoundOff)
    {
        PlayerPrefs.SetInt("Sound", 1);
        SoundOn.SetActive(false);
        SoundOff.SetActive(true);
    }

    public void TurnSoundOn(int TurnSoundOn)
    {
        Click.Play();
        PlayerPrefs.SetInt("Sound", 0);
        SoundOn.SetActive(true);
        SoundOff.SetActive(false);
    }

    public void TurnMusicOff(int TurnMusicOff)
    {
        // Sound still holds the value read in the last Update, so the click is muted whenever
        // sound effects are off.
        if (Sound == 1)
        {
            Click.mute = true;
        }

        if (Sound == 0)
        {
            Click.mute = false;
        }
        Click.Play();
        PlayerPrefs.SetInt("Music", 1);
        MusicOn.SetActive(false);
        MusicOff.SetActive(true);
    }

    public void TurnMusicOn(int TurnMusicOn)
    {
        if (Sound == 1)
        {
            Click.mute = true;
        }

        if (Sound == 0)
        {
            Click.mute = false;
        }
        Click.Play();
        PlayerPrefs.SetInt("Music", 0);
        MusicOn.SetActive(true);
        MusicOff.SetActive(false);
    }

    #endregion Events

    #region Mono Behaviour Methods

    // Update is called once per frame
    void Update()
    {
        // Re-reading each frame makes a change written by the Turn handlers visible through the
        // static fields on the next frame.
        Sound = PlayerPrefs.GetInt("Sound");
        Music = PlayerPrefs.GetInt("Music");
    }

    #endregion Mono Behaviour Methods
}
