/*
 * Plays hover-start, hover-end and click sounds through MasterAudio. Start picks the shared
 * SoundSettings clips when GlobalSettings exists, and otherwise uses the clips set on this
 * component.
 */
using UnityEngine;

public class BTN_AddSounds : MonoBehaviour {
	private SoundSettings soundSettings;
	
	public AudioClip sfxOnClick;
	public AudioClip sfxOnHoverStart;
	public AudioClip sfxOnHoverEnd;

	public bool useGlobalSettings = true;
	
	// Use this for initialization
	void Start () 
	{
		if(GlobalSettings.Instance)
		{
			soundSettings = GlobalSettings.Instance.soundSettings;
		}
		else
		{
			// Without GlobalSettings the shared clips can't be read, so the local clips are used
			// instead.
			useGlobalSettings = false;
		}
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnHover(bool isHover)
	{
		if(isHover)
		{
			if(useGlobalSettings)
			{
				// Each clip is null-checked, so an unset clip plays nothing.
				if(soundSettings)
				{
					if(soundSettings.sfxOnHoverStart)
					{
						// MasterAudio is given the clip's name, not the clip itself.
						MasterAudio.PlaySound(soundSettings.sfxOnHoverStart.name);
					}
				}
			}
			else
			{
				if(sfxOnHoverStart)
				{
					MasterAudio.PlaySound(sfxOnHoverStart.name);
				}
			}
		}
		else
		{
			if(useGlobalSettings)
			{
				if(soundSettings)
				{
					if(soundSettings.sfxOnHoverEnd)
					{
						MasterAudio.PlaySound(soundSettings.sfxOnHoverEnd.name);
					}
				}
			}
			else
			{
				if(sfxOnHoverEnd)
				{
					MasterAudio.PlaySound(sfxOnHoverEnd.name);
				}
			}
		}
	}
	
	void OnClick()
	{
		if(useGlobalSettings)
		{
			if(soundSettings)
			{
				if(soundSettings.sfxOnClick)
				{
					MasterAudio.PlaySound(soundSettings.sfxOnClick.name);
				}
			}
		}
		else
		{
			if(sfxOnClick)
			{
				MasterAudio.PlaySound(sfxOnClick.name);
			}
		}
	}
}
