/*
 * Awake publishes the instance; StartLoading hands the level name straight to
 * Application.LoadLevel.
 */
using UnityEngine;

public class LoadingManager : MonoBehaviour {
	public static LoadingManager Instance;

	void Awake()
	{
		Instance = this;
	}

	public void StartLoading(string levelName)
	{
		Application.LoadLevel(levelName);
	}
}
