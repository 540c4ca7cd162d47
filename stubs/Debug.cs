// Stand-in for the engine's Debug: the log goes to standard output.
using System;

namespace UnityEngine
{
	public class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}
}
