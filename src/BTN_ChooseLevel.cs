/*
 * On click, loads the scene named by levelName and flags the player as having been in a track
 * scene.
 */
using UnityEngine;

public class BTN_ChooseLevel : MonoBehaviour {
	[HideInInspector] public string levelName;

	// Use this for initialization
	void Start () 
	{

	}

	// Update is called once per frame
	void Update () {

	}

	void OnClick()
	{
		// An empty name falls back to the current level's scene name, which then stays stored for
		// later clicks.
		if(levelName == string.Empty)
		{
			LevelDescription currentLevelDescription = GlobalSettings.Instance.levelsManager.currentLevelDescriptions[GlobalSettings.Instance.levelsManager.currentLevel];
			levelName = currentLevelDescription.sceneName;
		}

		LoadingManager.Instance.StartLoading(levelName);

		GlobalSettings.Instance.playerSettings.wasInTrackScene = true;
	}
}
