/*
 * Runs scripted scenes through Scene.Start, Scene.Run and Scene.Restart, and checks the logged
 * output and object state of store links, Game Center buttons, cursor changes, selection, particle
 * effects and blob shadows. Start and Run return the log text the commands produce, which most
 * assertions search. Restart re-initialises one object, so settings read at start take effect.
 */
using UnityEngine;
using Xunit;

public class StoreAndEffectTests
{
	[Fact]
	public void MoreMyGamesOpensThePagePickedInStart()
	{
		Assert.Contains("Open URL: market://search?q=pub:Example Publisher\n", Scene.Start("BTN_MoreMyGames OnClick"));
		// Changing the platform after start must not change the link until the button is
		// restarted.
		GlobalSettings.Instance.androidPlatform = GlobalSettings.AndroidPlatform.AMAZON;
		Assert.Contains("Open URL: market://search", Scene.Run("BTN_MoreMyGames OnClick"));
		Scene.Restart("BTN_MoreMyGames");
		Assert.Contains("Open URL: amzn://apps/android?asin=YOUR_ASIN&showAll=1\n", Scene.Run("BTN_MoreMyGames OnClick"));
	}

	[Theory]
	[InlineData(GlobalSettings.AndroidPlatform.GOOGLE, true, "market://details?id=com.example.racer")]
	[InlineData(GlobalSettings.AndroidPlatform.AMAZON, true, "amzn://apps/android?p=B00EXAMPLE")]
	[InlineData(GlobalSettings.AndroidPlatform.SAMSUNG, true, "samsungapps://ProductDetail/com.example.racer")]
	[InlineData(GlobalSettings.AndroidPlatform.GOOGLE, false, "market://details?id=YOUR_GOOGLE_PLAY_APP_ID")]
	public void RateMyAppOpensThePlatformsRatingPage(GlobalSettings.AndroidPlatform platform, bool useGlobalSettings, string url)
	{
		// Both settings are applied before the button is restarted, so its start-time choice sees
		// them.
		Scene.Start("set GlobalSettings androidPlatform " + platform, "set BTN_RateMyApp useGlobalSettings " + useGlobalSettings);
		Scene.Restart("BTN_RateMyApp");
		Assert.Contains("Open URL: " + url + "\n", Scene.Run("BTN_RateMyApp OnClick"));
	}

	[Fact]
	public void ShowGameCenterPicksResetBoardOrAchievements()
	{
		Assert.Contains("Game Center: leaderboard board_city shown\n", Scene.Start("BTN_ShowGameCenter OnClick"));
		// After a level change with currentLevelLeaderboards on, the leaderboard named for the new
		// level is shown.
		Assert.Contains("Game Center: leaderboard board_desert_reversed shown\n", Scene.Run("BTN_ChangeLevel OnClick", "set BTN_ShowGameCenter currentLevelLeaderboards true", "BTN_ShowGameCenter OnClick"));
		// An empty leaderboardName with per-level boards off falls back to showing every
		// leaderboard.
		Assert.Contains("Game Center: all leaderboards shown\n", Scene.Run("set BTN_ShowGameCenter currentLevelLeaderboards false", "set BTN_ShowGameCenter leaderboardName ", "BTN_ShowGameCenter OnClick"));
		Assert.Contains("Game Center: achievements shown\n", Scene.Run("set BTN_ShowGameCenter showLeaderboards false", "BTN_ShowGameCenter OnClick"));
		// resetAchievements wins even though showLeaderboards is still false from the previous
		// step.
		Assert.Contains("Game Center: achievements reset\n", Scene.Run("set BTN_ShowGameCenter resetAchievements true", "BTN_ShowGameCenter OnClick"));
	}

	[Fact]
	public void CursorFollowsHoverDragAndPress()
	{
		Scene.Start();
		// A press after a drag returns the cursor to normal, not to hover.
		Assert.Equal("Cursor: cursor_hover\nCursor: cursor_normal\nCursor: cursor_drag\nCursor: cursor_normal\n", Scene.Run("CursorHandler OnHover true", "CursorHandler OnHover false", "CursorHandler OnDrag", "CursorHandler OnPress true"));
	}

	[Fact]
	public void FlurryLogEventLogsItsEvent()
	{
		Assert.Contains("Flurry event: menu_opened\n", Scene.Start("BTN_FlurryLogEvent OnClick"));
	}

	[Fact]
	public void DeselectOtherClearsAnotherSelectionButNotItsOwn()
	{
		Scene.Start("BTN_Save OnClick", "BTN_DeselectOtherOnHover OnHover true");
		// Hovering the deselect button clears the Save button's selection; a destroyed or null
		// Unity object converts to false.
		Assert.False(UICamera.selectedObject);
		// Once the button itself is selected, hovering it keeps that selection.
		Scene.Run("BTN_DeselectOtherOnHover OnClick", "BTN_DeselectOtherOnHover OnHover true");
		Assert.Equal(Program.objects["BTN_DeselectOtherOnHover"], UICamera.selectedObject);
	}

	[Fact]
	public void EffectIsDestroyedOnlyOnceAllParticlesHaveDied()
	{
		// Emptying one particle system is not enough: the effect stays alive.
		Scene.Start("set Effect particleCount 0");
		Assert.True(Program.objects["Effect"]);
		// Only when the second system also reaches zero is the effect destroyed, and EffectSparks
		// goes with it.
		Assert.Contains("Effect destroyed\n", Scene.Run("set EffectSparks particleCount 0"));
		Assert.False(Program.objects["EffectSparks"]);
	}

	[Fact]
	public void BlobShadowSitsAboveItsParentFacingDown()
	{
		Scene.Start();
		Transform car = Program.objects["Car"].transform;
		car.position = new Vector3(3f, 1f, -2f);
		// The car faces diagonally backward and left, so a wrong yaw on the shadow would show up.
		car.rotation = Quaternion.LookRotation(new Vector3(-1f, 0f, -1f), Vector3.up);
		Scene.Run("Car Update");
		Transform shadow = Program.objects["BlobShadowController"].transform;
		AssertNear(new Vector3(3f, 9.246965f, -2f), shadow.position);
		// The shadow keeps the car's x and z, points straight down, and its up axis follows the
		// car's heading.
		AssertNear(new Vector3(0f, -1f, 0f), shadow.forward);
		AssertNear(car.forward, shadow.rotation * Vector3.up);
	}

	static void AssertNear(Vector3 expected, Vector3 actual)
	{
		// Compared to four decimal places to absorb float rounding in rotations.
		Assert.Equal(expected.x, actual.x, 4);
		Assert.Equal(expected.y, actual.y, 4);
		Assert.Equal(expected.z, actual.z, 4);
	}
}
