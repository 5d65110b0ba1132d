// The host's scene: the objects a scene file would hold and the game component each carries,
// added by type name from the game's assembly as the scene names its scripts.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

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

	/// <summary>Resets the engine, builds the scene and runs the first frame; returns the scene components not yet built.</summary>
	public static List<string> Load()
	{
		EngineHost.Reset();
		Commands.mQuit = false;
		var pending = new List<string>();
		Assembly game = null;
		try { game = Assembly.Load("Game"); } catch (Exception) { }
		for (int i = 0; i < mList.GetLength(0); i++)
		{
			string path = mList[i, 0], typeName = mList[i, 1];
			GameObject go = GameObject.Find(path);
			if (typeName == null) continue;
			Type type = game?.GetType(typeName) ?? typeof(GameObject).Assembly.GetType(typeName);
			if (type == null)
			{
				Console.WriteLine("pending: " + typeName);
				pending.Add(typeName);
				continue;
			}
			if (type == typeof(Camera)) go.tag = "MainCamera";
			go.AddComponent(type);
		}
		EngineHost.Frame();
		return pending;
	}
}
