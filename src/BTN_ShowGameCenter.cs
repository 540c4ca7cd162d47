/*
 * On click, resets achievements, shows a leaderboard or shows achievements, checked in that order,
 * so resetAchievements wins over showLeaderboards.
 */
using UnityEngine;

public class BTN_ShowGameCenter : MonoBehaviour {
	public bool showLeaderboards = true;
	public bool resetAchievements = false;
	public string leaderboardName = string.Empty;
	public bool currentLevelLeaderboards = false;

	// Use this for initialization
	void Start () {
	
	}

	void OnClick()
	{
		if(resetAchievements)
		{
			GameCenterSettings.Instance.ResetAchievements();
		}
		else if(showLeaderboards)
		{
			// The leaderboard id comes from the current level's scene name and reversed flag, and
			// indexes the version's leaderboard name list.
			if(currentLevelLeaderboards)
			{
				// Without GlobalSettings nothing is shown.
				if(GlobalSettings.Instance)
				{
					int levelId = GlobalSettings.Instance.levelsManager.currentLevel;
					LevelDescription currentLevelDescription = GlobalSettings.Instance.levelsManager.currentLevelDescriptions[levelId];
					if(currentLevelDescription != null)
					{
						int leaderboardId = GameCenterSettings.Instance.GetLeaderboardId(currentLevelDescription.sceneName, currentLevelDescription.isReversed);
						GameCenterSettings.Instance.ShowLeaderboard(GlobalSettings.Instance.playerSettings.currentVersionParameters.leaderboardNames[leaderboardId]);

						Debug.Log("Show leaderboard: "+GlobalSettings.Instance.playerSettings.currentVersionParameters.leaderboardNames[leaderboardId]);
					}
					else
					{
						// With no description for the current level, an empty leaderboard name is
						// passed.
						GameCenterSettings.Instance.ShowLeaderboard(string.Empty);
					}
				}
			}
			else
			{
				// Otherwise the fixed name set in the inspector is used.
				GameCenterSettings.Instance.ShowLeaderboard(leaderboardName);
			}
		}
		else
		{
			GameCenterSettings.Instance.ShowAchievements();
		}
	}
}
