using UnityEngine;

public class BTN_DeselectOtherOnHover : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnClick()
	{
		// Clearing only a different object's selection keeps this button selected when it is
		// clicked itself.
		if(UICamera.selectedObject && UICamera.selectedObject != gameObject)
		{
			UICamera.selectedObject = null;

		}
	}
	

	void OnHover(bool isOver)
	{
		// Only entering matters; leaving does nothing.
		if(isOver && UICamera.selectedObject && UICamera.selectedObject != gameObject)
		{
			UICamera.selectedObject = null;
		}
	}

}
