using UnityEngine;

public class LevelSelectManager : MonoBehaviour {
	/// <summary>
	/// Moves the current level one forward or back, wrapping around the current level descriptions.
	/// </summary>
	public void ChangeLevel(bool next)
	{
		LevelsManager levelsManager = GlobalSettings.Instance.levelsManager;
		int count = levelsManager.currentLevelDescriptions.Length;
		levelsManager.currentLevel = (levelsManager.currentLevel + (next ? 1 : count - 1)) % count;
	}
}
