/*
 * Serves three buttons. With showButton set it opens the reset confirmation menu. Otherwise it
 * returns to Options, clearing saved progress first when makeReset is set.
 */
using UnityEngine;

public class BTN_Reset_Progress : MonoBehaviour {
	public bool makeReset = false;
	public bool showButton = true;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnClick()
	{
		if(showButton)
		{
			MenuManager.Instance.ChangeState(MenuManager.MenuState.RUS_RESET);
		}
		else
		{
			if(makeReset)
			{
				GlobalSettings.Instance.saveManager.Reset();
				MenuManager.Instance.ChangeState(MenuManager.MenuState.OPTIONS);
			}
			else
				
			{
				MenuManager.Instance.ChangeState(MenuManager.MenuState.OPTIONS);
			}
		}
	}
}
