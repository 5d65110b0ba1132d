// The host's typed commands: call, touch, drag, set, wait, show, camera, pause, quit ('#' starts a comment).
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
					// As a player's button: only on an object on screen, only a public method, and only
					// while the button behind it can be pressed.
					if (!Reachable(go, parts[1], ButtonBehind(go, parts[2]), output)) return;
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
					if (go != null && Reachable(go, parts[1], null, output)) EngineHost.Touch(go);
					break;
				}
				case "drag":
				{
					string[] args = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
					int frames = 10;
					if (args.Length < 4 || !float.TryParse(args[2], NumberStyles.Float, CultureInfo.InvariantCulture, out float dx)
						|| !float.TryParse(args[3], NumberStyles.Float, CultureInfo.InvariantCulture, out float dy)
						|| (args.Length > 4 && (!int.TryParse(args[4], out frames) || frames < 1)))
					{
						output.WriteLine("error: usage: drag PATH DX DY [FRAMES]");
						return;
					}
					GameObject go = Lookup(args[1], output);
					if (go != null && Reachable(go, args[1], null, output)) EngineHost.Drag(go, new Vector2(dx, dy), frames);
					break;
				}
				case "set":
				{
					if (parts.Length < 3) { output.WriteLine("error: usage: set PATH VALUE"); return; }
					GameObject go = Lookup(parts[1], output);
					if (go == null) return;
					Slider slider = go.FindComponent(typeof(Slider)) as Slider;
					Toggle toggle = go.FindComponent(typeof(Toggle)) as Toggle;
					string handler = Scene.Handler(go);
					if (handler == null || (slider == null && toggle == null))
					{
						output.WriteLine("error: " + parts[1] + " is no slider or toggle");
						return;
					}
					if (!Reachable(go, parts[1], (Selectable)slider ?? toggle, output)) return;
					string value = parts[2].ToLowerInvariant();
					if (slider != null && float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out float number)) slider.value = number;
					else if (toggle != null && (value == "on" || value == "off")) toggle.isOn = value == "on";
					else
					{
						output.WriteLine("error: usage: set PATH NUMBER for a slider, set PATH on|off for a toggle");
						return;
					}
					// The scene wires the change to a handler of the panel that holds the widget.
					Engine.SendMessage(go.transform.parent.gameObject, handler, null, false);
					EngineHost.Frame();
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
				case "camera":
				{
					Transform camera = Camera.main.transform;
					output.WriteLine("Main Camera: position " + Format(camera.position) + ", angles " + Format(camera.eulerAngles));
					output.WriteLine("Pivot: height " + GameObject.Find("Pivot").transform.position.y.ToString("0.00", CultureInfo.InvariantCulture));
					break;
				}
				case "pause":
					// The system pauses the app; it may end it later without a quit.
					EngineHost.ApplicationPause(true);
					break;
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

	/// <summary>
	/// On screen: active, and neither the object nor a parent hidden by its own animator (its "state",
	/// or the bonus clock's "Show", last set false, as a hide animation does).
	/// </summary>
	static bool Visible(GameObject go)
	{
		if (!go.activeInHierarchy) return false;
		for (Transform t = go.transform; t != null; t = t.parent)
			foreach (Animator animator in t.gameObject.GetComponents<Animator>())
				foreach (string flag in new[] { "state", "Show" })
					if (animator.mParams.TryGetValue(flag, out object shown) && shown is false) return false;
		return true;
	}

	/// <summary>What a finger can reach: an object on screen, and the widget under it, if any, shown and interactable.</summary>
	static bool Reachable(GameObject go, string path, Selectable widget, TextWriter output)
	{
		if (!Visible(go) || (widget != null && !Visible(widget.gameObject)))
		{
			output.WriteLine("error: " + path + " is hidden");
			return false;
		}
		if (widget != null && !widget.interactable)
		{
			output.WriteLine("error: " + path + " is disabled");
			return false;
		}
		return true;
	}

	/// <summary>
	/// The button a method answers: the row's own for an item's OnClick, else the one the receiving
	/// component holds under the method's name (OnOk: mOk or mButtonOk); null when there is none.
	/// </summary>
	static Selectable ButtonBehind(GameObject go, string method)
	{
		if (method == "OnClick") return go.FindComponent(typeof(Button)) as Button;
		string name = method.StartsWith("On") ? method.Substring(2) : method;
		foreach (MonoBehaviour component in go.GetComponents<MonoBehaviour>())
			for (Type type = component.GetType(); type != null; type = type.BaseType)
				foreach (string field in new[] { "m" + name, "mButton" + name })
					if (type.GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)?.GetValue(component) is Button button)
						return button;
		return null;
	}

	static string Format(Vector3 v)
	{
		return string.Format(CultureInfo.InvariantCulture, "({0:0.00}, {1:0.00}, {2:0.00})", v.x, v.y, v.z);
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

	/// <summary>Every Text on screen under the object with its text, every Button with whether it is interactable, every Slider and Toggle with its value.</summary>
	static void Show(GameObject root, TextWriter output)
	{
		foreach (GameObject go in Engine.Tree(root))
		{
			if (!Visible(go)) continue;
			foreach (Text text in go.GetComponents<Text>())
				if (text.enabled) output.WriteLine(PathOf(go.transform) + ": " + text.text.Replace("\r", "").Replace("\n", " | "));
			foreach (Button button in go.GetComponents<Button>())
				output.WriteLine(PathOf(go.transform) + ": [button" + (button.interactable ? "]" : " disabled]"));
			foreach (Slider slider in go.GetComponents<Slider>())
				output.WriteLine(PathOf(go.transform) + string.Format(CultureInfo.InvariantCulture, ": [slider {0} of {1}..{2}", slider.value, slider.minValue, slider.maxValue) + (slider.interactable ? "]" : " disabled]"));
			foreach (Toggle toggle in go.GetComponents<Toggle>())
				output.WriteLine(PathOf(go.transform) + ": [toggle " + (toggle.isOn ? "on" : "off") + (toggle.interactable ? "]" : " disabled]"));
		}
	}
}
