using UnityEngine;

public class MenuManager : MonoBehaviour {
	public enum MenuState
	{
		UNKNOWN,
		OPTIONS,
		RUS_RESET,
		LEVEL_SELECT
	}

	public static MenuManager Instance;

	/// <summary>
	/// One panel per state after UNKNOWN, in the order of MenuState.
	/// </summary>
	public GameObject[] menuPanels;

	void Awake()
	{
		Instance = this;
	}

	public void ChangeState(MenuState state)
	{
		for(int i = 0; i < menuPanels.Length; i++)
		{
			menuPanels[i].SetActive(i + 1 == (int)state);
		}
	}
}
