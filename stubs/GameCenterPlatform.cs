// Stand-in for the engine's GameCenterPlatform: no Game Center here; what it would show or do is printed.
using System;

namespace UnityEngine.SocialPlatforms.GameCenter
{
	public class GameCenterPlatform
	{
		public static void ShowLeaderboardUI(string leaderboardID, TimeScope timeScope) => Console.WriteLine("Game Center: leaderboard " + leaderboardID + " shown");

		public static void ResetAllAchievements(Action<bool> callback)
		{
			Console.WriteLine("Game Center: achievements reset");
			callback(true);
		}
	}
}
