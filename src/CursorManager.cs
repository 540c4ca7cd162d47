using UnityEngine;

public class CursorManager : MonoBehaviour {
	public enum CursorType
	{
		cur_NORMAL,
		cur_HOVER,
		cur_DRAG
	}

	public static CursorManager Instance;

	/// <summary>
	/// One cursor texture per type, in the order of CursorType.
	/// </summary>
	public Texture2D[] cursorTextures;

	void Awake()
	{
		Instance = this;
	}

	public void ChangeCursor(CursorType type)
	{
		Cursor.SetCursor(cursorTextures[(int)type], Vector2.zero, CursorMode.Auto);
	}
}
