// Stand-in for the engine's Social: Game Center's own screens are printed, not shown.
using System;

namespace UnityEngine
{
	public class Social
	{
		public static void ShowLeaderboardUI() => Console.WriteLine("Game Center: all leaderboards shown");

		public static void ShowAchievementsUI() => Console.WriteLine("Game Center: achievements shown");
	}
}
