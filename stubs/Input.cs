// Stand-in for the engine's Input: the host sets pressedButton for one frame.
namespace UnityEngine
{
	public class Input
	{
		public static string pressedButton;

		public static bool GetButtonDown(string buttonName) => buttonName == pressedButton;
	}
}
