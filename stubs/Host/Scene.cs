// The host's scene: the objects a scene file would hold and the game component each carries,
// added by type name from the game's assembly as the scene names its scripts.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Scene
{
	/// <summary>Object path and component type name, in load order. A null type is a plain object.</summary>
	static readonly string[,] mList =
	{
		// Plain scene objects the code looks for by name.
		{ "Main Camera", "UnityEngine.Camera" },
		{ "Pivot", null },
		{ "Light1", null },
		// Level first: the panels' Awake reads what Level.Awake initialises.
		{ "Level", "Level" },
		// The workshop building with its toolbox and vulcanization; each registers itself with Player.
		{ "Warsztat_1", "Workshop" },
		{ "Warsztat_1/Wulkanizacja", "Vulcanization" },
		{ "Warsztat_1/Narzedzia", "Toolbox" },
		// PanelOptions and PanelWorkshop ask their "...Main" child for a PanelMain.
		{ "UI/CanvasInterface/PanelOptions/PanelOptionsMain", "PanelOptionsMain" },
		{ "UI/CanvasInterface/PanelWorkshop/PanelWorkshopMain", "PanelWorkshopMain" },
		{ "UI/CanvasInterface", "UnityEngine.Canvas" },
		{ "UI/CanvasInterface", "Interface" },
	};

	/// <summary>
	/// The sliders and toggles: path, a slider's range (none for a toggle), and the handler the scene
	/// wires to a change, on the panel that holds the widget.
	/// </summary>
	static readonly (string path, float min, float max, string handler)[] mWidgets =
	{
		// Volumes in percent.
		("UI/CanvasInterface/PanelOptions/PanelOptionsMusic/Music", 0, 100, "OnChangeMusic"),
		("UI/CanvasInterface/PanelOptions/PanelOptionsMusic/Sound", 0, 100, "OnChangeSound"),
		// The quality levels PanelOptionsParameters.SetGraphics names: 0 good, 1 beautiful.
		("UI/CanvasInterface/PanelOptions/PanelOptionsParameters/Graphics", 0, 1, "OnChangeGraphics"),
		("UI/CanvasInterface/PanelOptions/PanelOptionsParameters/TapTwice", 0, 0, "OnTapTwice"),
	};

	/// <summary>The handler the scene wires to the slider or toggle, or null.</summary>
	public static string Handler(GameObject widget)
	{
		foreach (var w in mWidgets)
			if (Engine.FindPath(w.path, false)?.gameObject == widget) return w.handler;
		return null;
	}

	/// <summary>Resets the engine, builds the scene and runs the first frame.</summary>
	public static void Load()
	{
		EngineHost.Reset();
		Commands.mQuit = false;
		Assembly game = null;
		try { game = Assembly.Load("Game"); } catch (Exception) { }
		// The camera stands back from the car's pivot and above it. The workshop keeps this start
		// when it wakes, and turns the camera to the pivot.
		GameObject.Find("Pivot").transform.position = new Vector3(0, 1, 0);
		GameObject.Find("Main Camera").transform.position = new Vector3(0, 2.5f, -6);
		for (int i = 0; i < mList.GetLength(0); i++)
		{
			string path = mList[i, 0], typeName = mList[i, 1];
			GameObject go = GameObject.Find(path);
			if (typeName == null) continue;
			Type type = game?.GetType(typeName) ?? typeof(GameObject).Assembly.GetType(typeName);
			if (type == null)
			{
				Console.WriteLine("missing: " + typeName);
				continue;
			}
			if (type == typeof(Camera)) go.tag = "MainCamera";
			go.AddComponent(type);
		}
		foreach (var w in mWidgets)
		{
			if (w.max == w.min) continue;
			Slider slider = GameObject.Find(w.path).GetComponent<Slider>();
			slider.minValue = w.min;
			slider.maxValue = w.max;
			slider.wholeNumbers = true;
		}
		EngineHost.Frame();
	}
}
