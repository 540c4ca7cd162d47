using UnityEngine;

/// <summary>
/// Button to save specified data in savefile.
/// </summary>
public class BTN_Save : MonoBehaviour {
	public bool saveLevels = false;
	public bool saveSound = false;
	public bool savePlayerSettings = false;
	public bool saveRenderSettings = false;
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnClick()
	{
		// Nothing is saved without GlobalSettings. Each flag saves its own part, in this fixed
		// order.
		if(GlobalSettings.Instance)
		{
			if(saveLevels)
				GlobalSettings.Instance.levelsManager.Save();
			if(saveSound)
				GlobalSettings.Instance.soundSettings.Save();
			if(savePlayerSettings)
				GlobalSettings.Instance.playerSettings.Save();
			if(saveRenderSettings)
				GlobalSettings.Instance.renderSettings.Save();
		}
	}
}
