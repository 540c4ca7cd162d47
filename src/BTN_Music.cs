using UnityEngine;

public class BTN_Music : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Checkbox callback that receives the new checked state.
	/// </summary>
	void OnActivate( bool isChecked )
	{
		GlobalSettings.Instance.soundSettings.SetMusicVolume(isChecked ? 1f : 0f);
	}
}
