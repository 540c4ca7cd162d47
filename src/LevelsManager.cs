/*
 * Holds the level list and current index; Save stores the index under currentLevel.
 */
using UnityEngine;

[System.Serializable]
public class LevelsManager {
	public LevelDescription[] currentLevelDescriptions;
	public int currentLevel;

	public void Save()
	{
		PlayerPrefs.SetInt("currentLevel", currentLevel);
		PlayerPrefs.Save();
	}
}
