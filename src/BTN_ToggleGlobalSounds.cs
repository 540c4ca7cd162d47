/*
 * Cycles sound through on, music off and fully off on each click, writes volumes to the shared
 * SoundSettings and shows the state in a child label. Start derives the starting state from the
 * current volumes.
 */
using UnityEngine;

public class BTN_ToggleGlobalSounds : MonoBehaviour {
	public enum SoundsState
	{
		ON,
		NO_MUSIC,
		OFF
	}

	public SoundsState soundsState;

	// Use this for initialization
	void Start () 
	{
		UpdateState();
		UpdateText();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnClick()
	{
		if(GlobalSettings.Instance == null)
		{
			return;
		}

		// The cycle goes ON, NO_MUSIC, OFF, then back to ON, and each step sets both volumes to
		// match the new state.
		if(soundsState == SoundsState.ON)
		{
			soundsState = SoundsState.NO_MUSIC;
			GlobalSettings.Instance.soundSettings.SetVolume(1f);
			GlobalSettings.Instance.soundSettings.SetMusicVolume(0f);
		}
		else if(soundsState == SoundsState.NO_MUSIC)
		{
			soundsState = SoundsState.OFF;
			GlobalSettings.Instance.soundSettings.SetVolume(0f);
			GlobalSettings.Instance.soundSettings.SetMusicVolume(0f);
		}
		else if(soundsState == SoundsState.OFF)
		{
			soundsState = SoundsState.ON;
			GlobalSettings.Instance.soundSettings.SetVolume(1f);
			GlobalSettings.Instance.soundSettings.SetMusicVolume(1f);
		}
		
		UpdateText();
	}

	#region TOOLS
	
	private void UpdateText()
	{
		if(GlobalSettings.Instance == null)
		{
			return;
		}
		
		string soundsText = string.Empty;
		
		if(soundsState == SoundsState.ON)
		{
			soundsText = "ON";
		}
		else if(soundsState == SoundsState.NO_MUSIC)
		{
			soundsText = "NO MUSIC";
		}
		else if(soundsState == SoundsState.OFF)
		{
			soundsText = "OFF";
		}
		
		// Needs a UILabel on this object or one of its children.
		this.gameObject.GetComponentInChildren<UILabel>().text = soundsText;
	}
	
	private void UpdateState()
	{
		// Without GlobalSettings the listener is muted and the state set to OFF, but UpdateText
		// then returns early, so the label keeps its text.
		if(GlobalSettings.Instance == null)
		{
			soundsState = SoundsState.OFF;
			AudioListener.volume = 0f;
		}
		else
		{
			// A zero listener volume counts as OFF whatever the music volume is.
			if(AudioListener.volume == 0)
			{
				soundsState = SoundsState.OFF;
			}
			else
			{
				if(GlobalSettings.Instance.soundSettings.musicVolume == 0)
				{
					soundsState = SoundsState.NO_MUSIC;
				}
				else
				{
					soundsState = SoundsState.ON;
				}
			}
		}
	}
	
	#endregion
}
