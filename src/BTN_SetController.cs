using UnityEngine;

public class BTN_SetController : MonoBehaviour {
	public PlayerSettingsMy.ControllerType controller;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnClick()
	{
		// Only stores the choice; no menu change or save happens here.
		GlobalSettings.Instance.playerSettings.currentController = controller;
	}
}
