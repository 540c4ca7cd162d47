/*
 * Start clears static state that a previous test left (selection, listener volume, save store),
 * captures the console and rebuilds the scene; Run empties the capture first, so each call returns
 * only its own lines' output. Tests run one at a time because these statics and Console are
 * shared.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Builds the example's scene afresh and returns what the input lines print.
/// </summary>
static class Scene
{
	static StringWriter output;

	public static string Start(params string[] lines)
	{
		UICamera.selectedObject = null;
		AudioListener.volume = 1f;
		PlayerPrefs.DeleteAll();
		output = new StringWriter();
		Console.SetOut(output);
		Program.Build();
		return Run(lines);
	}

	public static string Run(params string[] lines)
	{
		output.GetStringBuilder().Clear();
		foreach(string line in lines)
		{
			Program.Run(line);
		}
		return output.ToString();
	}

	public static T Get<T>(string name) where T : Component
	{
		return Program.objects[name].GetComponent<T>();
	}

	public static void Restart(string name)
	{
		Program.objects[name].SendMessage("Start");
	}
}
