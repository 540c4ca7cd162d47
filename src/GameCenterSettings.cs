using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.GameCenter;

public class GameCenterSettings : MonoBehaviour {
	public static GameCenterSettings Instance;

	void Awake()
	{
		Instance = this;
	}

	/// <summary>
	/// An empty name shows all leaderboards.
	/// </summary>
	public void ShowLeaderboard(string leaderboardName)
	{
		if(leaderboardName == string.Empty)
		{
			Social.ShowLeaderboardUI();
		}
		else
		{
			GameCenterPlatform.ShowLeaderboardUI(leaderboardName, TimeScope.AllTime);
		}
	}

	public void ShowAchievements()
	{
		Social.ShowAchievementsUI();
	}

	public void ResetAchievements()
	{
		GameCenterPlatform.ResetAllAchievements(success => Debug.Log("Achievements reset: " + success));
	}

	/// <summary>
	/// The position of the level with this scene and direction in the current level descriptions,
	/// or -1 when there is none.
	/// </summary>
	public int GetLeaderboardId(string sceneName, bool isReversed)
	{
		LevelDescription[] levelDescriptions = GlobalSettings.Instance.levelsManager.currentLevelDescriptions;
		for(int i = 0; i < levelDescriptions.Length; i++)
		{
			if(levelDescriptions[i].sceneName == sceneName && levelDescriptions[i].isReversed == isReversed)
			{
				return i;
			}
		}
		return -1;
	}
}
