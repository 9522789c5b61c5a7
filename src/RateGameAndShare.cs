/*
 * Offers two button handlers: one shares a plain-text message through Android's chooser, and the
 * other plays a click sound and opens the store page in the platform browser or store app.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class RateGameAndShare : MonoBehaviour {
	public AudioSource Click;

// common interface for all share text platforms
string subject = "Subject text";
	string body = "Actual text (Link)";

	public void OnAndroidTextSharingClick()
	{
		StartCoroutine (ShareAndroidText ());
	}

	/// <summary>
	/// Waits for the end of the frame, then builds an ACTION_SEND intent of type text/plain
	/// carrying subject and body. It wraps the intent in a chooser titled "Share Via" and starts it
	/// from Unity's current Android activity, so it only works on Android.
	/// </summary>
	IEnumerator ShareAndroidText()
	{
		yield return new WaitForEndOfFrame ();
		AndroidJavaClass intentClass = new AndroidJavaClass ("android.content.Intent");
		AndroidJavaObject intentObject = new AndroidJavaObject ("android.content.Intent");
		intentObject.Call<AndroidJavaObject> ("setAction", intentClass.GetStatic<string>("ACTION_SEND"));

		intentObject.Call<AndroidJavaObject> ("setType", "text/plain");
		intentObject.Call<AndroidJavaObject> ("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), subject);
		intentObject.Call<AndroidJavaObject> ("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), body);

		AndroidJavaClass unity = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
		AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");

		AndroidJavaObject jChooser = intentClass.CallStatic<AndroidJavaObject>("createChooser", intentObject, "Share Via");
		currentActivity.Call ("startActivity" , jChooser);
	}
	public void OniOSTextSharingClick()
	{
		
	}
	/// <summary>
	/// The click is muted when ForSoundButton.Sound is 1 and unmuted when it is 0; any other value
	/// keeps the existing setting. Play is called either way before the URL opens.
	/// </summary>
	public void RateUs()
	{
		if (ForSoundButton.Sound == 1) {
			Click.mute = true;
		}
		if (ForSoundButton.Sound == 0) {
			Click.mute = false;
		}
		Click.Play ();

		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.motionmaze");

	}
}
