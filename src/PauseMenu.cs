/*
 * Two handlers set the static Paused flag of MovementTut and of Movement through Movement25 all at
 * once, to false or to true, so the same button works in whichever level is loaded. Nothing else
 * changes here: the level script reads Paused in its next Update and sets the time scale, the
 * music and the home button from it.
 */
using UnityEngine;

/// <summary>
/// The pause menu of the level scenes. A UI button cannot set a static field, so its Resume and
/// Pause buttons call these handlers, which clear and set Paused for whichever level is loaded.
/// </summary>
public class PauseMenu : MonoBehaviour
{
    #region Events

    /// <summary>
    /// After this, MovementTut's next Update sets the time scale to 1, unpauses the music and
    /// enables the home button.
    /// </summary>
    public void Resume(int Resume)
    {
        MovementTut.Paused = false;
        Movement.Paused = false;
        Movement2.Paused = false;
        Movement3.Paused = false;
        Movement4.Paused = false;
        Movement5.Paused = false;
        Movement6.Paused = false;
        Movement7.Paused = false;
        Movement8.Paused = false;
        Movement9.Paused = false;
        Movement10.Paused = false;
        Movement11.Paused = false;
        Movement12.Paused = false;
        Movement13.Paused = false;
        Movement14.Paused = false;
        Movement15.Paused = false;
        Movement16.Paused = false;
        Movement17.Paused = false;
        Movement18.Paused = false;
        Movement19.Paused = false;
        Movement20.Paused = false;
        Movement21.Paused = false;
        Movement22.Paused = false;
        Movement23.Paused = false;
        Movement24.Paused = false;
        Movement25.Paused = false;
    }

    /// <summary>
    /// The level script's next Update stops time, pauses the music and disables the home button.
    /// Being static, the flags stay set across scene loads until a Start or a Resume changes them.
    /// </summary>
    public void Pause(int Pause)
    {
        MovementTut.Paused = true;
        Movement.Paused = true;
        Movement2.Paused = true;
        Movement3.Paused = true;
        Movement4.Paused = true;
        Movement5.Paused = true;
        Movement6.Paused = true;
        Movement7.Paused = true;
        Movement8.Paused = true;
        Movement9.Paused = true;
        Movement10.Paused = true;
        Movement11.Paused = true;
        Movement12.Paused = true;
        Movement13.Paused = true;
        Movement14.Paused = true;
        Movement15.Paused = true;
        Movement16.Paused = true;
        Movement17.Paused = true;
        Movement18.Paused = true;
        Movement19.Paused = true;
        Movement20.Paused = true;
        Movement21.Paused = true;
        Movement22.Paused = true;
        Movement23.Paused = true;
        Movement24.Paused = true;
        Movement25.Paused = true;
    }

    #endregion Events
}
