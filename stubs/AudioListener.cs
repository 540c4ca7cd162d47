// Stand-in for the engine's AudioListener: the global volume, printed when it changes.
using System;

namespace UnityEngine
{
	public class AudioListener
	{
		static float listenerVolume = 1;

		public static float volume
		{
			get => listenerVolume;
			set
			{
				listenerVolume = value;
				Console.WriteLine("Listener volume: " + value);
			}
		}
	}
}
