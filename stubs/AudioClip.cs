// Stand-in for the engine's AudioClip: a named clip, no audio.
namespace UnityEngine
{
	public class AudioClip : Object
	{
	}
}
