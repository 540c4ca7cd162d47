using UnityEngine;

public class BTN_Choose_Difficulty : MonoBehaviour {
	public PlayerSettingsMy.Difficulty difficulty;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnClick()
	{
		// Difficulty is stored before the level select menu opens.
		GlobalSettings.Instance.playerSettings.currentDifficulty = difficulty;

		MenuManager.Instance.ChangeState(MenuManager.MenuState.LEVEL_SELECT);
	}
}
