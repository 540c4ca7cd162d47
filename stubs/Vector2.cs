// Stand-in for the engine's Vector2.
namespace UnityEngine
{
	public struct Vector2
	{
		public static Vector2 zero => default;
	}
}
