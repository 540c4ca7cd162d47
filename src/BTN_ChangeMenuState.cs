using UnityEngine;

public class BTN_ChangeMenuState : MonoBehaviour {
	/// <summary>
	/// If left unset in the inspector, UNKNOWN is passed as is.
	/// </summary>
	public MenuManager.MenuState state = MenuManager.MenuState.UNKNOWN;

	// Use this for initialization
	void Start () 
	{
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnClick()
	{
		MenuManager.Instance.ChangeState(state);
	}
}
