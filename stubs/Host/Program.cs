// The host: plays the engine player's part. Loads the scene, then reads commands from standard input.
using System;
using UnityEngine;

public static class Program
{
	public static int Main(string[] args)
	{
		for (int i = 0; i < args.Length; i++)
		{
			string value = i + 1 < args.Length ? args[i + 1] : null;
			switch (args[i])
			{
				// Unity's Application.persistentDataPath, systemLanguage and platform are
				// read-only; here the arguments set them.
				case "--data": Application.persistentDataPath = value; i++; break;
				case "--language": Application.systemLanguage = Enum.Parse<SystemLanguage>(value, true); i++; break;
				case "--platform": Application.platform = Enum.Parse<RuntimePlatform>(value, true); i++; break;
				case "--verbose": EngineHost.Verbose = true; break;
				default:
					Console.Error.WriteLine("usage: Host [--data DIR] [--language NAME] [--platform NAME] [--verbose]");
					return 2;
			}
		}
		Scene.Load();
		string line;
		while (!Commands.mQuit && (line = Console.ReadLine()) != null)
			Commands.Run(line, Console.Out);
		return 0;
	}
}
