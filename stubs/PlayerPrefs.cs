// Stand-in for the engine's PlayerPrefs: the save store, kept in memory; Save prints what it holds.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class PlayerPrefs
	{
		static Dictionary<string, object> store = new Dictionary<string, object>();

		public static void SetInt(string key, int value) => store[key] = value;

		public static void SetFloat(string key, float value) => store[key] = value;

		public static void DeleteAll() => store.Clear();

		public static void Save() => Console.WriteLine("Saved: " + string.Join(", ", store.Select(pair => pair.Key + "=" + pair.Value)));
	}
}
