/*
 * On click, passes buttonNext to LevelSelectManager.ChangeLevel to switch the selected level.
 */
using UnityEngine;

public class BTN_ChangeLevel : MonoBehaviour {
	public LevelSelectManager levelSelectManager;
	
	public bool buttonNext = true;
	
	// Use this for initialization
	void Start () {
	}

	void OnClick()
	{
		levelSelectManager.ChangeLevel(buttonNext);
	}
}
