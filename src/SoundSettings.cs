using UnityEngine;

public class SoundSettings : MonoBehaviour {
	public AudioClip sfxOnClick;
	public AudioClip sfxOnHoverStart;
	public AudioClip sfxOnHoverEnd;

	public float soundVolume = 1f;
	public float musicVolume = 1f;

	/// <summary>
	/// Sets the listener volume, which the sound buttons read back as the global state.
	/// </summary>
	public void SetVolume(float volume)
	{
		AudioListener.volume = volume;
	}

	public void SetMusicVolume(float volume)
	{
		musicVolume = volume;
		MasterAudio.PlaylistMasterVolume = volume;
	}

	public void SetSFXVolume(float volume)
	{
		soundVolume = volume;
		MasterAudio.MasterVolumeLevel = volume;
	}

	public void Save()
	{
		PlayerPrefs.SetFloat("volume", AudioListener.volume);
		PlayerPrefs.SetFloat("soundVolume", soundVolume);
		PlayerPrefs.SetFloat("musicVolume", musicVolume);
		PlayerPrefs.Save();
	}
}
