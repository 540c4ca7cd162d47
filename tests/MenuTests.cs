/*
 * Feeds the menu scene the same text lines Program reads and checks the printed output or the
 * state on GlobalSettings.Instance. Scene.Start rebuilds the scene before its lines; Scene.Run
 * goes on in the same scene, so later steps build on earlier ones.
 */
using UnityEngine;
using Xunit;

public class MenuTests
{
	[Fact]
	public void ChangeMenuStateShowsItsPanelAndHidesTheOthers()
	{
		Assert.Contains("PanelOptions shown\n", Scene.Start("BTN_ChangeMenuState OnClick"));
		string output = Scene.Run("set BTN_ChangeMenuState state LEVEL_SELECT", "BTN_ChangeMenuState OnClick");
		// The hidden line appears only because the first click had shown PanelOptions; SetActive
		// prints only on a change.
		Assert.Contains("PanelOptions hidden\n", output);
		Assert.Contains("PanelLevelSelect shown\n", output);
	}

	[Fact]
	public void BackButtonOpensMenuStateUnlessExitApp()
	{
		Assert.DoesNotContain("shown", Scene.Start("set BTN_GUIBack exitApp true", "press Back"));
		Assert.Contains("PanelOptions shown\n", Scene.Run("set BTN_GUIBack exitApp false", "press Back"));
	}

	[Fact]
	public void ChooseDifficultyStoresItAndOpensLevelSelect()
	{
		Assert.Contains("PanelLevelSelect shown\n", Scene.Start("BTN_Choose_Difficulty OnClick"));
		Assert.Equal(PlayerSettingsMy.Difficulty.HARD, GlobalSettings.Instance.playerSettings.currentDifficulty);
	}

	[Fact]
	public void ResetProgressAsksFirstAndCancelKeepsTheStore()
	{
		Assert.Contains("PanelReset shown\n", Scene.Start("set BTN_Save saveLevels true", "BTN_Save OnClick", "BTN_Reset_Progress OnClick"));
		string output = Scene.Run("set BTN_Reset_Progress showButton false", "BTN_Reset_Progress OnClick");
		Assert.Contains("PanelOptions shown\n", output);
		Assert.DoesNotContain("Saved", output);
	}

	[Fact]
	public void ShowPopupShowsOrHidesIt()
	{
		Assert.Contains("PopupRateMyApp shown\n", Scene.Start("BTN_ShowPopup OnClick"));
		// This works because the popup was shown just before; it starts hidden, so hiding it from
		// the start would print nothing.
		Assert.Contains("PopupRateMyApp hidden\n", Scene.Run("set BTN_ShowPopup show false", "BTN_ShowPopup OnClick"));
	}

	[Fact]
	public void RateMyAppPopupHidesAndRecordsTheAnswer()
	{
		Assert.Contains("PopupRateMyApp hidden\n", Scene.Start("BTN_ShowPopup OnClick", "BTN_RateMyAppPopup OnClick"));
		// RATE is the buttonType set in Build.
		Assert.Equal(PlayerSettingsMy.RateMyAppAnswer.RATE, GlobalSettings.Instance.playerSettings.rateMyAppAnswer);
	}

	[Fact]
	public void ChangeLevelWrapsAtBothEnds()
	{
		// Back from 0 over three levels gives (0 + 3 - 1) % 3 = 2, then forward (2 + 1) % 3 = 0,
		// and the next click, with buttonNext still true, gives 1.
		Scene.Start("set BTN_ChangeLevel buttonNext false", "BTN_ChangeLevel OnClick");
		Assert.Equal(2, GlobalSettings.Instance.levelsManager.currentLevel);
		Scene.Run("set BTN_ChangeLevel buttonNext true", "BTN_ChangeLevel OnClick");
		Assert.Equal(0, GlobalSettings.Instance.levelsManager.currentLevel);
		Scene.Run("BTN_ChangeLevel OnClick");
		Assert.Equal(1, GlobalSettings.Instance.levelsManager.currentLevel);
	}

	[Theory]
	[InlineData("BTN_ChooseLevel")]
	[InlineData("BTN_Start_Level")]
	public void StartLevelLoadsTheCurrentLevelAndKeepsItsName(string button)
	{
		Assert.Contains("Load level: Track_City\n", Scene.Start("set BTN_ChangeLevel buttonNext false", "BTN_ChangeLevel OnClick", button + " OnClick"));
		Assert.True(GlobalSettings.Instance.playerSettings.wasInTrackScene);
		// buttonNext is still false, so this click moves to index 1, the reversed desert track,
		// yet the load is expected to name Track_City again.
		Assert.Contains("Load level: Track_City\n", Scene.Run("BTN_ChangeLevel OnClick", button + " OnClick"));
		Assert.Contains("Load level: Track_Night\n", Scene.Run("set " + button + " levelName Track_Night", button + " OnClick"));
	}
}
