// Stand-in for NGUI's UILabel: its text, printed when set.
using System;
using UnityEngine;

public class UILabel : MonoBehaviour
{
	string labelText;

	public string text
	{
		get => labelText;
		set
		{
			labelText = value;
			Console.WriteLine(gameObject.name + " label: " + value);
		}
	}
}
