/*
 * Shows a code-entry panel, copies the input field's text every frame, and when Activate finds it
 * equal to Code1 stores the Developer pref and shows an unlock message.
 */
using UnityEngine;
using UnityEngine.UI;

public class RedeemCode : MonoBehaviour
{
    public GameObject RedeemCode_Button;
    public GameObject Panel;
    public GameObject Input;
    public string Code1;
    public string whatIsTheInput;
    public GameObject whatsBeenUnlockedText;
    public GameObject whatsUnlockedCanvas;
    public GameObject Canvas1;

	// Use this for initialization
	void Start () {
        Panel.SetActive(false);
        // Set here, so any value assigned in the Inspector is overwritten.
        Code1 = "motionmaze";

        // A stored Developer flag of 1 hides the redeem button on later scene loads.
        if (PlayerPrefs.GetInt("Developer") == 1)
        {
            RedeemCode_Button.SetActive(false);
        }
	}
	
	// Update is called once per frame
	void Update ()
    {
        whatIsTheInput = Input.GetComponent<InputField>().text;
	}

    public void RedeemCodeButton()
    {
        RedeemCode_Button.GetComponent<Button>().interactable = false;
        Panel.SetActive(true);
    }

    public void CancelButton()
    {
        RedeemCode_Button.GetComponent<Button>().interactable = true;
        Panel.SetActive(false);
    }
    public void Activate()
    {
        // The match is exact and case-sensitive; a mismatch does nothing and leaves the panel
        // open.
        if(whatIsTheInput.Equals(Code1))
        {
            PlayerPrefs.SetInt("Developer", 1);
            whatsBeenUnlockedText.GetComponent<Text>().text = "You have unlocked every single level, every single cube and you have removed all the ads!\n\nAlso thanks for redeeming the code motionmaze :D";
            whatsUnlockedCanvas.SetActive(true);
        }
    }
}
