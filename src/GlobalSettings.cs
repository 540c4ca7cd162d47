using UnityEngine;

/// <summary>
/// Settings of the whole game. SoundSettings sits on this same object; the other parts are created with it.
/// </summary>
public class GlobalSettings : MonoBehaviour {
	public enum AndroidPlatform
	{
		GOOGLE,
		AMAZON,
		SAMSUNG,
		OUYA
	}

	public static GlobalSettings Instance;

	public AndroidPlatform androidPlatform;

	[HideInInspector] public SoundSettings soundSettings;
	public LevelsManager levelsManager = new LevelsManager();
	public PlayerSettingsMy playerSettings = new PlayerSettingsMy();
	public SaveManager saveManager = new SaveManager();
	public RenderSettingsMy renderSettings = new RenderSettingsMy();

	void Awake()
	{
		Instance = this;
		soundSettings = GetComponent<SoundSettings>();
	}
}
