using System;
using UnityEngine;

/// <summary>
/// Starts the game and reads commands, one a line, from standard input until it ends; PlayerPrefs
/// are saved on quit, as the engine saves them. A number given as the argument seeds the random
/// draws, so that a session plays the same way each time.
/// </summary>
public static class Program
{
	public static void Main(string[] args)
	{
		if (args.Length > 0)
			UnityEngine.Random.InitState(int.Parse(args[0]));
		Host.Start();
		Console.Write(Host.Display());
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			Console.WriteLine("> " + line);
			Console.Write(Host.Run(line));
		}
		PlayerPrefs.Save();
	}
}
