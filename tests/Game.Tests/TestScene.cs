// Loads the host's scene for a test and drives it through the host's commands.
using System;
using System.IO;
using UnityEngine;

public static class TestScene
{
	/// <summary>One data folder for the whole test run: Data keeps the path it first read.</summary>
	static readonly string mDataPath = CreateDataPath();

	// Runs when the test assembly loads, before any test can touch Data.
	[System.Runtime.CompilerServices.ModuleInitializer]
	internal static void SetDataPath() { Application.persistentDataPath = mDataPath; }

	static string CreateDataPath()
	{
		string path = Path.Combine(Path.GetTempPath(), "game-tests-" + Environment.ProcessId);
		Directory.CreateDirectory(path);
		Application.persistentDataPath = path;
		AppDomain.CurrentDomain.ProcessExit += (s, e) => { try { Directory.Delete(path, true); } catch (Exception) { } };
		return path;
	}

	/// <summary>The save folder the game reads and writes.</summary>
	public static string DataPath { get { return mDataPath; } }

	/// <summary>A new game: deletes the save files, then loads the scene.</summary>
	public static void New()
	{
		Application.persistentDataPath = mDataPath;
		foreach (string file in Directory.GetFiles(mDataPath)) File.Delete(file);
		Scene.Load();
	}

	/// <summary>A restart: keeps the save files and loads the scene again.</summary>
	public static void Reload()
	{
		Application.persistentDataPath = mDataPath;
		Scene.Load();
	}

	/// <summary>A game past the tutorial: the first save exists, so the restart loads it.</summary>
	public static void NewAfterTutorial()
	{
		New();
		Player.mTutorial = true;
		Level.Save();
		Reload();
	}

	/// <summary>What the host prints for one typed command.</summary>
	public static string Run(string line)
	{
		var output = new StringWriter();
		Commands.Run(line, output);
		return output.ToString();
	}

	/// <summary>What the host's show PATH prints.</summary>
	public static string Show(string path) { return Run("show " + path); }

	/// <summary>The host's call PATH METHOD [ARG]; throws when the host reports an error or the game throws.</summary>
	public static void Call(string path, string method, string arg = null)
	{
		var output = new StringWriter();
		int errors = EngineHost.Errors.Count;
		Commands.Run("call " + path + " " + method + (arg == null ? "" : " " + arg), output);
		for (int i = errors; i < EngineHost.Errors.Count; i++) output.WriteLine(EngineHost.Errors[i]);
		if (output.ToString().Length > 0) throw new InvalidOperationException(output.ToString().Trim());
	}
}
