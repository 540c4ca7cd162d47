using UnityEngine;

public class BTN_ShowPopup : MonoBehaviour {
	public bool show = true;
	public PopupManager.PopupType popupType = PopupManager.PopupType.COUNT;
	
	// Use this for initialization
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}

	void OnClick()
	{
		// Passes the inspector type and show flag to PopupManager unchanged.
		PopupManager.Instance.ShowPopup(popupType, show);
	}
}
