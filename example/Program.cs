// The engine's part: builds the menu scene as the inspector would hold it, calls Start on every
// object, then reads standard input a line at a time and runs one frame (Update) after each line.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Create overwrites a repeated name, so only the last object with that name stays reachable and
/// gets Start and Update.
/// </summary>
public static class Program
{
	public static Dictionary<string, GameObject> objects;

	public static void Main()
	{
		Build();
		for(string line = Console.ReadLine(); line != null; line = Console.ReadLine())
		{
			Run(line);
		}
	}

	static GameObject Create(string name, Transform parent = null, bool active = true)
	{
		GameObject gameObject = new GameObject(name);
		if(parent)
			gameObject.transform.parent = parent;
		// The stub prints only on a change, so objects created hidden print a hidden line during
		// Build.
		gameObject.SetActive(active);
		objects[name] = gameObject;
		return gameObject;
	}

	static T Add<T>(Transform parent = null) where T : Component, new()
	{
		return Create(typeof(T).Name, parent).AddComponent<T>();
	}

	/// <summary>
	/// AddComponent runs Awake at once, so each Instance is set as its component goes on, before
	/// the Start pass at the end.
	/// </summary>
	public static void Build()
	{
		objects = new Dictionary<string, GameObject>();
		GameObject global = Create("GlobalSettings");
		// SoundSettings goes on first because GlobalSettings.Awake fetches it from this object
		// with GetComponent; if it were added later, that field would stay null.
		SoundSettings soundSettings = global.AddComponent<SoundSettings>();
		soundSettings.sfxOnClick = new AudioClip { name = "sfx_click" };
		soundSettings.sfxOnHoverStart = new AudioClip { name = "sfx_hover_start" };
		soundSettings.sfxOnHoverEnd = new AudioClip { name = "sfx_hover_end" };
		GlobalSettings globalSettings = global.AddComponent<GlobalSettings>();
		// Three levels; LevelSelectManager wraps over this length, so one step back from 0 gives
		// (0 + 3 - 1) % 3 = 2.
		globalSettings.levelsManager.currentLevelDescriptions = new[]
		{
			new LevelDescription { sceneName = "Track_Desert" },
			new LevelDescription { sceneName = "Track_Desert", isReversed = true },
			new LevelDescription { sceneName = "Track_City" }
		};
		VersionParameters versionParameters = globalSettings.playerSettings.currentVersionParameters;
		versionParameters.appIdGooglePlay = "com.example.racer";
		versionParameters.appIdAmazon = "B00EXAMPLE";
		versionParameters.appIdSamsung = "samsungapps://ProductDetail/com.example.racer";
		versionParameters.appIdOuya = "ouya://launcher/details?app=com.example.racer";
		versionParameters.leaderboardNames = new[] { "board_desert", "board_desert_reversed", "board_city" };

		// ChangeState(LEVEL_SELECT), value 3, shows only index 2, PanelLevelSelect, since it tests
		// i + 1 == 3.
		Add<MenuManager>().menuPanels = new[] { Create("PanelOptions", null, false), Create("PanelReset", null, false), Create("PanelLevelSelect", null, false) };
		Add<PopupManager>().popups = new[] { Create("PopupRateMyApp", null, false) };
		Add<LoadingManager>();
		Add<GameCenterSettings>();
		Add<CursorManager>().cursorTextures = new[] { new Texture2D { name = "cursor_normal" }, new Texture2D { name = "cursor_hover" }, new Texture2D { name = "cursor_drag" } };
		Add<BlobShadowController>(Create("Car").transform);
		GameObject effect = Create("Effect");
		effect.AddComponent<ParticleSystem>().particleCount = 20;
		Create("EffectSparks", effect.transform).AddComponent<ParticleSystem>().particleCount = 5;
		effect.AddComponent<AutoDestroyShuriken>();

		Add<BTN_AddSounds>();
		Add<BTN_ChangeLevel>().levelSelectManager = Add<LevelSelectManager>();
		Add<BTN_ChangeMenuState>().state = MenuManager.MenuState.OPTIONS;
		Add<BTN_ChooseLevel>();
		Add<BTN_Choose_Difficulty>().difficulty = PlayerSettingsMy.Difficulty.HARD;
		Add<BTN_DeselectOtherOnHover>();
		Add<BTN_FlurryLogEvent>().eventId = "menu_opened";
		Add<BTN_GUIBack>().menuState = MenuManager.MenuState.OPTIONS;
		Add<BTN_MoreMyGames>();
		Add<BTN_Music>();
		Add<BTN_RateMyApp>();
		Add<BTN_RateMyAppPopup>().buttonType = PlayerSettingsMy.RateMyAppAnswer.RATE;
		Add<BTN_Reset_Progress>();
		Add<BTN_Save>();
		Add<BTN_SetController>().controller = PlayerSettingsMy.ControllerType.TOUCH;
		Add<BTN_ShowGameCenter>().leaderboardName = "board_city";
		Add<BTN_ShowPopup>().popupType = PopupManager.PopupType.RATE_MY_APP;
		Add<BTN_Start_Level>();
		Create("LabelSounds", Add<BTN_ToggleGlobalSounds>().transform).AddComponent<UILabel>();
		Add<BTN_ToggleSounds>().gameObject.AddComponent<UICheckbox>();
		CursorHandler cursorHandler = Add<CursorHandler>();
		cursorHandler.cursorHover = CursorManager.CursorType.cur_HOVER;
		cursorHandler.cursorDrag = CursorManager.CursorType.cur_DRAG;

		foreach(GameObject gameObject in objects.Values)
		{
			gameObject.SendMessage("Start");
		}
	}

	/// <summary>
	/// NAME MESSAGE [true|false], set NAME FIELD VALUE, or press BUTTON; then one frame.
	/// </summary>
	public static void Run(string line)
	{
		// At most four parts, so a set value keeps its spaces: 'set NAME FIELD hello world' gives
		// words[3] = 'hello world'.
		string[] words = line.Split(' ', 4);
		if(words[0] == "set")
		{
			// Every component of the named object with a public field of that name gets the value;
			// components without one are passed over.
			foreach(Component component in objects[words[1]].GetComponents<Component>())
			{
				FieldInfo field = component.GetType().GetField(words[2]);
				// Enums parse by member name, such as LEVEL_SELECT; other types convert with the
				// invariant culture, so 0.5 reads alike in any locale.
				if(field != null)
					field.SetValue(component, field.FieldType.IsEnum ? Enum.Parse(field.FieldType, words[3]) : Convert.ChangeType(words[3], field.FieldType, CultureInfo.InvariantCulture));
			}
		}
		else if(words[0] == "press")
		{
			// Input.GetButtonDown is true for this name only during this line's Update pass; the
			// reset after it ends the press.
			Input.pressedButton = words[1];
		}
		else
		{
			GameObject target = objects[words[0]];
			// Selected before the message is sent, so the click handler finds the target as
			// UICamera.selectedObject.
			if(words[1] == "OnClick")
				UICamera.selectedObject = target;
			// A third word becomes the bool argument, as in 'BTN_Music OnActivate false'; without
			// one, null is passed, which Call drops for parameterless methods.
			target.SendMessage(words[1], words.Length > 2 ? bool.Parse(words[2]) : null);
		}

		foreach(GameObject gameObject in objects.Values)
		{
			if(gameObject)
				gameObject.SendMessage("Update");
		}
		Input.pressedButton = null;
	}
}
