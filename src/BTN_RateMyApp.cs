/*
 * Builds an app store rating link in Start and opens it on click. The store prefix comes from the
 * Android platform. The app id comes either from the current version parameters in GlobalSettings
 * or from this component's fields, as useGlobalSettings chooses.
 */
using UnityEngine;

public class BTN_RateMyApp : MonoBehaviour {
	/// <summary>
	/// True reads app ids from the GlobalSettings version parameters, and false uses the url fields
	/// below.
	/// </summary>
	public bool useGlobalSettings = true;

	public string urlIOS =  "YOUR_IOS_APP_ID";
	public string urlAndroid = "YOUR_GOOGLE_PLAY_APP_ID";
	public string urlAmazon = "YOUR_AMAZON_APP_ID";
	public string urlSamsung = string.Empty;
	public string urlOuya = string.Empty;
	public string urlBlackberry = "YOUR_BLACKBERRY_APP_ID";
	public string urlWP ="YOUR_WINDOWS_PHONE_APP_ID";

	private string currentURL = string.Empty;

	// Use this for initialization
	void Start () 
	{
		if(GlobalSettings.Instance.androidPlatform == GlobalSettings.AndroidPlatform.GOOGLE)
		{
			currentURL = "market://details?id=";
			currentURL += useGlobalSettings ? GlobalSettings.Instance.playerSettings.currentVersionParameters.appIdGooglePlay : urlAndroid;
		}
		else if(GlobalSettings.Instance.androidPlatform == GlobalSettings.AndroidPlatform.AMAZON)
		{
			currentURL = "amzn://apps/android?p=";
			currentURL += useGlobalSettings ? GlobalSettings.Instance.playerSettings.currentVersionParameters.appIdAmazon : urlAmazon;
		}
		else if(GlobalSettings.Instance.androidPlatform == GlobalSettings.AndroidPlatform.SAMSUNG)
		{
			// Samsung and Ouya get no prefix, so the id string itself is opened as the URL.
			currentURL = string.Empty;
			currentURL += useGlobalSettings ? GlobalSettings.Instance.playerSettings.currentVersionParameters.appIdSamsung : urlSamsung;
		}
		else if(GlobalSettings.Instance.androidPlatform == GlobalSettings.AndroidPlatform.OUYA)
		{
			currentURL = string.Empty;
			currentURL += useGlobalSettings ? GlobalSettings.Instance.playerSettings.currentVersionParameters.appIdOuya : urlOuya;
		}
		else
		{
			// Any other platform is handled like Google Play.
			currentURL = "market://details?id=";
			currentURL += useGlobalSettings ? GlobalSettings.Instance.playerSettings.currentVersionParameters.appIdGooglePlay : urlAndroid;
		}
	}
	
	void OnClick()
	{
		Application.OpenURL(currentURL);
	}
}
