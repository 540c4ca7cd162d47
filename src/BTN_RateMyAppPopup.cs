using UnityEngine;

public class BTN_RateMyAppPopup : MonoBehaviour {
	public PlayerSettingsMy.RateMyAppAnswer buttonType;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnClick()
	{
		// Hides the rate popup, then records this button's answer.
		PopupManager.Instance.ShowPopup(PopupManager.PopupType.RATE_MY_APP, false);
		GlobalSettings.Instance.playerSettings.RateMyApp(buttonType);
	}
}
