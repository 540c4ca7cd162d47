/*
 * Holds the player's difficulty, controller, rate-my-app answer and version parameters; Save
 * writes the three enum choices as their int positions and flushes PlayerPrefs.
 */
using UnityEngine;

[System.Serializable]
public class PlayerSettingsMy {
	public enum Difficulty
	{
		EASY,
		MEDIUM,
		HARD
	}

	public enum ControllerType
	{
		TILT,
		TOUCH,
		BUTTONS
	}

	public enum RateMyAppAnswer
	{
		NONE,
		RATE,
		LATER,
		NEVER
	}

	public Difficulty currentDifficulty;
	public ControllerType currentController;
	public RateMyAppAnswer rateMyAppAnswer;
	public bool wasInTrackScene = false;
	public VersionParameters currentVersionParameters = new VersionParameters();

	public void RateMyApp(RateMyAppAnswer answer)
	{
		rateMyAppAnswer = answer;
	}

	public void Save()
	{
		// Stored as positions, so reordering an enum's members changes what a saved number means;
		// TOUCH saves as 1.
		PlayerPrefs.SetInt("difficulty", (int)currentDifficulty);
		PlayerPrefs.SetInt("controller", (int)currentController);
		PlayerPrefs.SetInt("rateMyAppAnswer", (int)rateMyAppAnswer);
		PlayerPrefs.Save();
	}
}
