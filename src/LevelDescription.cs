/// <summary>
/// A level entry; GetLeaderboardId matches a level by both fields.
/// </summary>
[System.Serializable]
public class LevelDescription {
	public string sceneName;
	public bool isReversed;
}
