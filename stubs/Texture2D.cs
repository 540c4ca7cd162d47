// Stand-in for the engine's Texture2D: a named texture, no pixels.
namespace UnityEngine
{
	public class Texture2D : Object
	{
	}
}
