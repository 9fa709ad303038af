using System;
using UnityEngine;

/// <summary>
/// Starts the game and reads commands, one a line, from standard input until it ends; PlayerPrefs
/// are saved on quit, as the engine saves them.
/// </summary>
public static class Program
{
	public static void Main()
	{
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
