using UnityEngine;

/// <summary>
/// Named like PlayerSettingsMy, since the engine has a RenderSettings of its own.
/// </summary>
[System.Serializable]
public class RenderSettingsMy {
	public int qualityLevel;

	public void Save()
	{
		PlayerPrefs.SetInt("qualityLevel", qualityLevel);
		PlayerPrefs.Save();
	}
}
