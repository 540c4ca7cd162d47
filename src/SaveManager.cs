using UnityEngine;

[System.Serializable]
public class SaveManager {
	/// <summary>
	/// Wipes the save store and puts the level progress back to the first level.
	/// </summary>
	public void Reset()
	{
		PlayerPrefs.DeleteAll();
		GlobalSettings.Instance.levelsManager.currentLevel = 0;
		PlayerPrefs.Save();
	}
}
