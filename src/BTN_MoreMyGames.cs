/*
 * Opens a store page URL on click, choosing it once in Start from the configured Android platform.
 */
using UnityEngine;

public class BTN_MoreMyGames : MonoBehaviour {
	public string urlIOS = "https://itunes.apple.com/artist/idYOUR_ARTIST_ID";
	public string urlAndroid = "market://search?q=pub:Example Publisher";
	public string urlAmazon = "amzn://apps/android?asin=YOUR_ASIN&showAll=1";
	/// <summary>
	/// Empty by default, so the Samsung and Ouya platforms open an empty URL unless these are set.
	/// </summary>
	public string urlSamsung = string.Empty;
	public string urlOuya = string.Empty;
	public string urlBlackberry = "http://appworld.blackberry.com/webstore/vendor/YOUR_VENDOR_ID";
	public string urlWP = "http://www.windowsphone.com/en-US/store/publishers?publisherId=Example%20Publisher";

	private string currentURL = string.Empty;

	// Use this for initialization
	void Start () 
	{
		// Google, Amazon, Samsung and Ouya each map to their own field, and any other platform
		// value falls back to the Google Play URL.
		if(GlobalSettings.Instance.androidPlatform == GlobalSettings.AndroidPlatform.GOOGLE)
		{
			currentURL = urlAndroid;
		}
		else if(GlobalSettings.Instance.androidPlatform == GlobalSettings.AndroidPlatform.AMAZON)
		{
			currentURL = urlAmazon;
		}
		else if(GlobalSettings.Instance.androidPlatform == GlobalSettings.AndroidPlatform.SAMSUNG)
		{
			currentURL = urlSamsung;
		}
		else if(GlobalSettings.Instance.androidPlatform == GlobalSettings.AndroidPlatform.OUYA)
		{
			currentURL = urlOuya;
		}
		else
		{
			currentURL = urlAndroid;
		}
	}

	void OnClick()
	{
		Application.OpenURL(currentURL);
	}
}
