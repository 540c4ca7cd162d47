// Stand-in for NGUI's UICheckbox: its state, printed when set.
using System;
using UnityEngine;

public class UICheckbox : MonoBehaviour
{
	bool isChecked;

	public bool startsChecked
	{
		get => isChecked;
		set
		{
			isChecked = value;
			Console.WriteLine(gameObject.name + (value ? " checked" : " unchecked"));
		}
	}
}
