// Stand-in for the engine's leaderboard TimeScope.
namespace UnityEngine.SocialPlatforms
{
	public enum TimeScope
	{
		AllTime
	}
}
