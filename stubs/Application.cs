// Stand-in for the engine's Application: opening a URL and loading a level are printed.
using System;

namespace UnityEngine
{
	public class Application
	{
		public static void OpenURL(string url) => Console.WriteLine("Open URL: " + url);

		public static void LoadLevel(string name) => Console.WriteLine("Load level: " + name);
	}
}
