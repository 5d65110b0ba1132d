// The host's typed commands: call, touch, wait, show, quit ('#' starts a comment).
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Commands
{
	/// <summary>Set by the quit command.</summary>
	public static bool mQuit;

	public static void Run(string line, TextWriter output)
	{
		line = line.Trim();
		if (line.Length == 0 || line.StartsWith("#")) return;
		string[] parts = line.Split((char[])null, 4, StringSplitOptions.RemoveEmptyEntries);
		try
		{
			switch (parts[0])
			{
				case "call":
				{
					if (parts.Length < 3) { output.WriteLine("error: usage: call PATH METHOD [ARG]"); return; }
					GameObject go = Lookup(parts[1], output);
					if (go == null) return;
					// As a player's button: only on an object on screen, and only a public method.
					if (!go.activeInHierarchy)
					{
						output.WriteLine("error: " + parts[1] + " is hidden");
						return;
					}
					if (!Array.Exists(go.GetComponents<MonoBehaviour>(), c => c.GetType().GetMethod(parts[2], BindingFlags.Instance | BindingFlags.Public) != null))
					{
						output.WriteLine("error: no public method " + parts[2] + " on " + parts[1]);
						return;
					}
					int received;
					if (parts.Length > 3)
					{
						object arg = int.TryParse(parts[3], NumberStyles.Integer, CultureInfo.InvariantCulture, out int n) ? n : (object)parts[3];
						received = Engine.SendMessage(go, parts[2], arg, true);
					}
					else received = Engine.SendMessage(go, parts[2], null, false);
					if (received == 0) output.WriteLine("error: no method " + parts[2] + " on " + parts[1]);
					EngineHost.Frame();
					break;
				}
				case "touch":
				{
					if (parts.Length < 2) { output.WriteLine("error: usage: touch PATH"); return; }
					GameObject go = Lookup(parts[1], output);
					if (go != null) EngineHost.Touch(go);
					break;
				}
				case "wait":
					if (parts.Length < 2 || !float.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
					{
						output.WriteLine("error: usage: wait SECONDS");
						return;
					}
					EngineHost.Wait(seconds);
					break;
				case "show":
				{
					if (parts.Length < 2) { output.WriteLine("error: usage: show PATH"); return; }
					GameObject go = Lookup(parts[1], output);
					if (go != null) Show(go, output);
					break;
				}
				case "quit":
					EngineHost.ApplicationQuit();
					mQuit = true;
					break;
				default:
					output.WriteLine("error: unknown command " + parts[0]);
					break;
			}
		}
		catch (Exception ex)
		{
			output.WriteLine("error: " + ex.GetType().Name + ": " + ex.Message);
		}
	}

	/// <summary>A path of object names; NAME[N] picks the N-th (from 0) of the children that share that name, as `show` prints them.</summary>
	static GameObject Lookup(string path, TextWriter output)
	{
		Transform t = null;
		foreach (string part in path.Trim('/').Split('/'))
		{
			int bracket = part.IndexOf('[');
			string name = bracket < 0 ? part : part.Substring(0, bracket);
			int index = bracket < 0 ? 0 : int.Parse(part.Substring(bracket + 1).TrimEnd(']'), CultureInfo.InvariantCulture);
			if (t == null) { t = index == 0 ? Engine.FindPath(name, false) : null; }
			else
			{
				Transform found = null;
				foreach (Transform child in t)
					if (child.name == name && index-- == 0) { found = child; break; }
				t = found;
			}
			if (t == null) break;
		}
		if (t == null) output.WriteLine("error: no object " + path);
		return t?.gameObject;
	}

	static string PathOf(Transform t)
	{
		if (t.parent == null) return t.name;
		int index = 0, count = 0;
		foreach (Transform sibling in t.parent)
		{
			if (sibling.name != t.name) continue;
			if (sibling == t) index = count;
			count++;
		}
		return PathOf(t.parent) + "/" + t.name + (count > 1 ? "[" + index + "]" : "");
	}

	/// <summary>Every active Text under the object with its text, and every Button with whether it is interactable.</summary>
	static void Show(GameObject root, TextWriter output)
	{
		foreach (GameObject go in Engine.Tree(root))
		{
			if (!go.activeInHierarchy) continue;
			foreach (Text text in go.GetComponents<Text>())
				if (text.enabled) output.WriteLine(PathOf(go.transform) + ": " + text.text.Replace("\r", "").Replace("\n", " | "));
			foreach (Button button in go.GetComponents<Button>())
				output.WriteLine(PathOf(go.transform) + ": [button" + (button.interactable ? "]" : " disabled]"));
		}
	}
}
