using UnityEngine;

public class PopupManager : MonoBehaviour {
	public enum PopupType
	{
		RATE_MY_APP,
		COUNT
	}

	public static PopupManager Instance;

	/// <summary>
	/// One popup per type, in the order of PopupType.
	/// </summary>
	public GameObject[] popups;

	void Awake()
	{
		Instance = this;
	}

	public void ShowPopup(PopupType type, bool show)
	{
		popups[(int)type].SetActive(show);
	}
}
