[System.Serializable]
public class VersionParameters {
	public string appIdGooglePlay;
	public string appIdAmazon;
	public string appIdSamsung;
	public string appIdOuya;

	/// <summary>
	/// One leaderboard per level description, in the same order.
	/// </summary>
	public string[] leaderboardNames;
}
