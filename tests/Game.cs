using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the game for a test as a new run of the program would: every static field back to its
/// starting value, a fixed random seed, the scene loaded by the example's host.
/// </summary>
public static class Game
{
	static readonly List<(FieldInfo field, object value)> starting = new List<(FieldInfo, object)>();
	static readonly string prefs = Path.Combine(Path.GetTempPath(), "game-tests-prefs.txt");

	static Game()
	{
		foreach (Type type in typeof(Base_1).Assembly.GetTypes())
		{
			RuntimeHelpers.RunClassConstructor(type.TypeHandle);
			foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if (!field.IsLiteral && !field.IsInitOnly && !type.ContainsGenericParameters)
					starting.Add((field, field.GetValue(null)));
		}
	}

	// keepSaved: a next start of the program, reading what the last one saved.
	public static void Load(bool keepSaved = false)
	{
		foreach (var (field, value) in starting)
			field.SetValue(null, value);
		Input.held.Clear();
		Social.scores.Clear();
		PlayerPrefs.path = prefs;
		if (!keepSaved)
			File.Delete(prefs);
		UnityEngine.Random.InitState(7);
		Host.Start();
	}

	// Up starts the tutorial; the round starts when it ends, at 13.2 s.
	public static void StartRound()
	{
		Host.Hold(KeyCode.UpArrow, 0.1f);
		Host.Wait(13.2f);
	}

	// Space starts the round at once (Menu_Script); the launchers' first shots come at 5 s.
	public static void StartNow()
	{
		Host.Hold(KeyCode.Space, 0.02f);
	}

	// A copy of a shot prefab, flying from there to the centre, as a launcher fires it.
	public static GameObject Fire(string prefab, float x, float z)
	{
		return (GameObject)UnityEngine.Object.Instantiate(Host.Object(prefab), new Vector3(x, 0, z), Quaternion.identity);
	}

	public static void EndRound()
	{
		for (int i = 0; i < 100 && !Base_1.gameEnd; i++)
			Host.Wait(1);
		Assert.True(Base_1.gameEnd);
	}

	public static string Text(string name)
	{
		return Host.Object(name).GetComponent<UILabel>().text;
	}

	public static Vector3 Position(string name)
	{
		return Host.Object(name).transform.position;
	}

	public static float Value(string name, string property)
	{
		return Host.Object(name).renderer.shownMaterial.GetFloat(property);
	}

	// The way an object faces, in degrees about the vertical.
	public static float Facing(string name)
	{
		Vector3 forward = Host.Object(name).transform.rotation * new Vector3(0, 0, 1);
		return (float)(Math.Atan2(forward.x, forward.z) * 180 / Math.PI);
	}

	public static T Script<T>(string name) where T : Component
	{
		return Host.Object(name).GetComponent<T>();
	}
}
