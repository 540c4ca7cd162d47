using UnityEngine;

public class BTN_GUIBack : MonoBehaviour {
	public bool exitApp = false;

	public MenuManager.MenuState menuState;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Polled every frame; with exitApp set, this changes nothing.
		if(Input.GetButtonDown("Back"))
		{
			if(!exitApp)
			{
				MenuManager.Instance.ChangeState(menuState);
			}
		}
	}
}
