using UnityEngine;

public class Play : MonoBehaviour
{
// Audio Source for when you click the Play button
public AudioSource Click;

// Use this for initialization
void Start()
{
// Sound 1 mutes the click and 0 unmutes it. Any other value leaves the scene setting.
if (ForSoundButton.Sound == 1)
        {
            Click.mute = true;
        }

        if (ForSoundButton.Sound == 0)
        {
            Click.mute = false;
        }
    }

    // When you press the play button the next scene is loaded and the Audio Source for the play button click is played
    public void PlayButton()
{
// LoadScene swaps scenes after this frame, so Play still runs. The sound lasts only as long as
// this AudioSource survives the swap.
UnityEngine.SceneManagement.SceneManager.LoadScene("SelectLevel");
Click.Play();
}
}
