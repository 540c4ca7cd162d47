// Stand-in for NGUI's UICamera: the selected object, printed when it changes.
using System;
using UnityEngine;

public class UICamera : MonoBehaviour
{
	static GameObject selected;

	public static GameObject selectedObject
	{
		get => selected;
		set
		{
			if (selected != value)
				Console.WriteLine("Selected: " + (value ? value.name : "none"));
			selected = value;
		}
	}
}
