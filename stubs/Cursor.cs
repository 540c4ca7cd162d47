// Stand-in for the engine's Cursor: the cursor set is printed.
using System;

namespace UnityEngine
{
	public class Cursor
	{
		public static void SetCursor(Texture2D texture, Vector2 hotspot, CursorMode cursorMode) => Console.WriteLine("Cursor: " + texture.name);
	}
}
