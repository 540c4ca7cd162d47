// Stand-in for Master Audio: no audio; the sounds played and the volumes set are printed.
using System;
using UnityEngine;

public class MasterAudio : MonoBehaviour
{
	public static void PlaySound(string sType) => Console.WriteLine("Play sound: " + sType);

	public static float MasterVolumeLevel
	{
		set => Console.WriteLine("Sound volume: " + value);
	}

	public static float PlaylistMasterVolume
	{
		set => Console.WriteLine("Music volume: " + value);
	}
}
