/*
 * Sets the mouse cursor through the CursorManager singleton as this object gets hover, drag and
 * press messages, using the hover and drag cursor types chosen per object in the Inspector.
 */
using UnityEngine;

public class CursorHandler : MonoBehaviour {
	public CursorManager.CursorType cursorHover;
	public CursorManager.CursorType cursorDrag;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnHover(bool isOver)
	{
		if(isOver)
		{
			CursorManager.Instance.ChangeCursor(cursorHover);
		}
		else
		{
			// Leaving the object restores the normal cursor, whatever cursorHover was set to.
			CursorManager.Instance.ChangeCursor(CursorManager.CursorType.cur_NORMAL);
		}
	}

	void OnDrag(Vector2 delta)
	{
		CursorManager.Instance.ChangeCursor(cursorDrag);
	}

	/// <summary>
	/// Both press and release switch to the normal cursor.
	/// </summary>
	void OnPress(bool isDown)
	{
		if(isDown)
		{
			CursorManager.Instance.ChangeCursor(CursorManager.CursorType.cur_NORMAL);
		}
		else
		{
			CursorManager.Instance.ChangeCursor(CursorManager.CursorType.cur_NORMAL);
		}
	}

}
