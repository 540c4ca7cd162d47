/*
 * Checks the sound buttons and saving by the lines the audio and PlayerPrefs stubs print and by
 * the volumes held in SoundSettings and AudioListener. Several tests change that state after the
 * build, such as destroying the GlobalSettings object or zeroing a volume, and then call
 * Scene.Restart so the button's Start runs again against it.
 */
using UnityEngine;
using Xunit;

public class SoundAndSaveTests
{
	[Fact]
	public void AddSoundsPlaysGlobalClipsByName()
	{
		// The expected names are the clips that Build gives SoundSettings.
		string output = Scene.Start("BTN_AddSounds OnHover true", "BTN_AddSounds OnHover false", "BTN_AddSounds OnClick");
		Assert.Contains("Play sound: sfx_hover_start\n", output);
		Assert.Contains("Play sound: sfx_hover_end\n", output);
		Assert.Contains("Play sound: sfx_click\n", output);
	}

	[Fact]
	public void AddSoundsWithoutGlobalSettingsPlaysOwnClipsAndSkipsUnsetOnes()
	{
		Scene.Start();
		// The destroyed object tests false, but GlobalSettings.Instance still refers to it.
		Object.Destroy(Program.objects["GlobalSettings"]);
		Scene.Restart("BTN_AddSounds");
		Scene.Get<BTN_AddSounds>("BTN_AddSounds").sfxOnClick = new AudioClip { name = "own_click" };
		string output = Scene.Run("BTN_AddSounds OnClick", "BTN_AddSounds OnHover true");
		Assert.Contains("Play sound: own_click\n", output);
		Assert.DoesNotContain("hover", output);
	}

	[Fact]
	public void ToggleSoundsMutesListenerMusicOrEffects()
	{
		Scene.Start("BTN_ToggleSounds OnActivate true");
		SoundSettings soundSettings = GlobalSettings.Instance.soundSettings;
		Assert.Equal(0f, soundSettings.musicVolume);
		Assert.True(Scene.Get<UICheckbox>("BTN_ToggleSounds").startsChecked);
		Scene.Run("set BTN_ToggleSounds toggleGlobal true", "BTN_ToggleSounds OnActivate true");
		Assert.Equal(0f, AudioListener.volume);
		Scene.Run("set BTN_ToggleSounds toggleGlobal false", "set BTN_ToggleSounds toggleMusic false", "BTN_ToggleSounds OnActivate true");
		Assert.Equal(0f, soundSettings.soundVolume);
	}

	[Fact]
	public void ToggleSoundsStartReadsTheVolumes()
	{
		Scene.Start();
		GlobalSettings.Instance.soundSettings.musicVolume = 0f;
		Scene.Restart("BTN_ToggleSounds");
		Assert.True(Scene.Get<UICheckbox>("BTN_ToggleSounds").startsChecked);
	}

	[Fact]
	public void ToggleGlobalSoundsCyclesOnNoMusicOff()
	{
		// Three clicks are expected to show NO MUSIC, then OFF, then ON again; the UILabel stub
		// prints each text under the LabelSounds name.
		string output = Scene.Start("BTN_ToggleGlobalSounds OnClick");
		Assert.Contains("LabelSounds label: NO MUSIC\n", output);
		Assert.Equal(0f, GlobalSettings.Instance.soundSettings.musicVolume);
		Assert.Contains("LabelSounds label: OFF\n", Scene.Run("BTN_ToggleGlobalSounds OnClick"));
		Assert.Equal(0f, AudioListener.volume);
		Assert.Contains("LabelSounds label: ON\n", Scene.Run("BTN_ToggleGlobalSounds OnClick"));
		Assert.Equal(1f, AudioListener.volume);
		Assert.Equal(1f, GlobalSettings.Instance.soundSettings.musicVolume);
	}

	[Fact]
	public void ToggleGlobalSoundsStartReadsTheVolumesOrMutesWithoutGlobalSettings()
	{
		Scene.Start();
		GlobalSettings.Instance.soundSettings.musicVolume = 0f;
		BTN_ToggleGlobalSounds button = Scene.Get<BTN_ToggleGlobalSounds>("BTN_ToggleGlobalSounds");
		Scene.Restart("BTN_ToggleGlobalSounds");
		// Restart reruns Start on this same component, so the reference taken above shows the new
		// soundsState.
		Assert.Equal(BTN_ToggleGlobalSounds.SoundsState.NO_MUSIC, button.soundsState);
		AudioListener.volume = 0f;
		Scene.Restart("BTN_ToggleGlobalSounds");
		Assert.Equal(BTN_ToggleGlobalSounds.SoundsState.OFF, button.soundsState);
		AudioListener.volume = 1f;
		Object.Destroy(Program.objects["GlobalSettings"]);
		Scene.Restart("BTN_ToggleGlobalSounds");
		// The listener is expected to be muted without GlobalSettings; Scene.Start puts the volume
		// back to 1 for the next test.
		Assert.Equal(0f, AudioListener.volume);
	}

	[Fact]
	public void MusicCheckboxPlaysOrMutesTheMusic()
	{
		Scene.Start("BTN_Music OnActivate false");
		Assert.Equal(0f, GlobalSettings.Instance.soundSettings.musicVolume);
		// The stub prints the float 1 as 1, with no decimals.
		Assert.Contains("Music volume: 1\n", Scene.Run("BTN_Music OnActivate true"));
		Assert.Equal(1f, GlobalSettings.Instance.soundSettings.musicVolume);
	}

	[Fact]
	public void SaveStoresEachFlaggedPartInOrderOnlyWithGlobalSettings()
	{
		Scene.Start("BTN_SetController OnClick", "set BTN_Save saveLevels true", "set BTN_Save saveSound true", "set BTN_Save savePlayerSettings true", "set BTN_Save saveRenderSettings true");
		Assert.Equal(PlayerSettingsMy.ControllerType.TOUCH, GlobalSettings.Instance.playerSettings.currentController);
		string output = Scene.Run("BTN_Save OnClick");
		Assert.Contains("Saved: currentLevel=0\n", output);
		// PlayerPrefs.Save prints the whole store each time, so the first save shows only
		// currentLevel and the last shows every key in the order first set; controller=1 is TOUCH,
		// and volume=1 comes from Scene.Start's reset.
		Assert.EndsWith("Saved: currentLevel=0, volume=1, soundVolume=1, musicVolume=1, difficulty=0, controller=1, rateMyAppAnswer=0, qualityLevel=0\n", output);
		Object.Destroy(Program.objects["GlobalSettings"]);
		Assert.DoesNotContain("Saved", Scene.Run("BTN_Save OnClick"));
	}

	[Fact]
	public void ResetProgressWipesTheStoreAndLevel()
	{
		Scene.Start("set BTN_Save saveLevels true", "BTN_ChangeLevel OnClick", "BTN_Save OnClick", "set BTN_Reset_Progress showButton false", "set BTN_Reset_Progress makeReset true");
		string output = Scene.Run("BTN_Reset_Progress OnClick");
		// Nothing after 'Saved: ' shows that the store was emptied, though the level change and
		// save had filled it.
		Assert.Contains("Saved: \n", output);
		Assert.Contains("PanelOptions shown\n", output);
		Assert.Equal(0, GlobalSettings.Instance.levelsManager.currentLevel);
	}
}
