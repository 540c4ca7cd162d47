/*
 * Drives a checkbox that mutes global, music or sound effect volume, where checked means muted.
 * Start reads the current volume and applies it through OnActivate.
 */
using UnityEngine;

public class BTN_ToggleSounds : MonoBehaviour {
	public bool toggleGlobal = false;
	public bool toggleMusic = true;
	private SoundSettings soundSettings;

	// Use this for initialization
	void Start () 
	{
		if(GlobalSettings.Instance == null)
		{
			return;
		}

		soundSettings = GlobalSettings.Instance.GetComponent<SoundSettings>();
		if(soundSettings)
		{
			if(toggleGlobal)
			{
				// toggleGlobal is checked before toggleMusic, so it wins when both are true.
				OnActivate( AudioListener.volume == 0 );
			}
			else if(toggleMusic)
			{
				OnActivate( soundSettings.musicVolume == 0 );
			}
			else
			{
				OnActivate( soundSettings.soundVolume == 0 );
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnActivate(bool isChecked)
	{
		if(soundSettings)
		{
			if(toggleGlobal)
			{
				soundSettings.SetVolume(isChecked ? 0f : 1f);
			}
			else if(toggleMusic)
			{
				soundSettings.SetMusicVolume(isChecked ? 0f : 1f);
			}
			else
			{
				soundSettings.SetSFXVolume(isChecked ? 0f : 1f);
			}
		}
		// Runs even without SoundSettings, and needs a UICheckbox on this object.
		this.gameObject.GetComponent<UICheckbox>().startsChecked = isChecked;
	}
}
