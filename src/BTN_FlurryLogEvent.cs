using UnityEngine;
using FlurrySDK;

public class BTN_FlurryLogEvent : MonoBehaviour {
	/// <summary>
	/// Event id, empty unless set in the inspector.
	/// </summary>
	public string eventId = string.Empty;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnClick()
	{
		Flurry.LogEvent(eventId);
	}
}
