/*
 * Gates the main-menu buttons on the saved "level1" flag. When it equals 1, the intro panel is
 * hidden and GAbutton is enabled; otherwise the intro panel shows and three buttons are disabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class FirstTimePlaying : MonoBehaviour {
    #region Public Fields

    public GameObject firstTimePlaying;
    public GameObject EndlessMazeButton;
    public GameObject GAbutton;
    public GameObject Lbutton;

    #endregion Public Fields

    #region Mono Behaviour Methods

    // Use this for initialization
    void Start () {

        if (PlayerPrefs.GetInt("level1") == 1)
        {
            firstTimePlaying.SetActive(false);
            GAbutton.GetComponent<Button>().interactable = true;
        }
        else
        {
            // A missing "level1" key reads as 0 from PlayerPrefs, so a fresh install takes this
            // branch.
            firstTimePlaying.SetActive(true);
            EndlessMazeButton.GetComponent<Button>().interactable = false;
            GAbutton.GetComponent<Button>().interactable = false;
            Lbutton.GetComponent<Button>().interactable = false;
        }
	}
	
	// Update is called once per frame
	void Update () {
	}

    #endregion Mono Behaviour Methods
}
