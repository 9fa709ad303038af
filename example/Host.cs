using System;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;

/// <summary>
/// The engine's part for this game: loads the scene, runs frames at a fixed step, takes the
/// player's input as commands and tells what the screen shows.
/// </summary>
public static class Host
{
	public static void Start()
	{
		Engine.sceneBuilder = Scene.Build;
		Engine.LoadScene();
	}

	public static void Wait(float seconds)
	{
		for (int i = (int)Math.Round(seconds / Time.deltaTime); i > 0; i--)
			Engine.Frame();
	}

	public static void Hold(KeyCode key, float seconds)
	{
		Input.held.Add(key);
		Wait(seconds);
		Input.held.Remove(key);
	}

	public static void Touch(bool left, float seconds)
	{
		Input.mousePosition = new Vector3(left ? Screen.width / 4 : Screen.width * 3 / 4, 0, 0);
		Input.mouseHeld = true;
		Wait(seconds);
		Input.mouseHeld = false;
	}

	// Sent as NGUI sends a click, then one frame runs.
	public static void Click(string objectName, string handler = "OnClick")
	{
		Object(objectName).SendMessage(handler);
		Engine.Frame();
	}

	public static void Slide(string objectName, float value)
	{
		(Object(objectName).GetComponent<UISlider>() ?? throw new ArgumentException(objectName + " is no slider")).sliderValue = value;
		Engine.Frame();
	}

	public static GameObject Object(string objectName)
	{
		return Engine.Find(objectName) ?? throw new ArgumentException("no object " + objectName);
	}

	// Every label and sprite that is showing, with its text.
	public static string Display()
	{
		StringBuilder text = new StringBuilder(string.Format(CultureInfo.InvariantCulture, "[{0:0.00} s]\n", Time.time));
		foreach (GameObject o in Engine.objects.Where(o => o.activeInHierarchy))
		{
			foreach (UILabel label in o.GetComponents<UILabel>().Where(l => l.enabled && l.alpha > 0))
				text.Append("  " + o.name + ": " + label.text + "\n");
			foreach (UISprite sprite in o.GetComponents<UISprite>().Where(s => s.enabled && s.alpha > 0))
				text.Append("  " + o.name + " [sprite]\n");
		}
		return text.ToString();
	}

	public static string Show(string objectName)
	{
		GameObject o = Object(objectName);
		Renderer r = o.renderer;
		AudioSource a = o.audio;
		return o.name + ": position " + o.transform.position + ", facing " + (o.transform.rotation * new Vector3(0, 0, 1)) + ", scale " + o.transform.localScale + ", active " + o.activeSelf + (r == null ? "" : ", material " + r.shownMaterial) + (a == null ? "" : string.Format(CultureInfo.InvariantCulture, ", volume {0}, playing {1}", a.volume, a.isPlaying)) + "\n";
	}

	// One command a line: wait SECONDS, hold KEY SECONDS, touch left|right SECONDS,
	// click OBJECT [HANDLER], slide OBJECT VALUE, show OBJECT. Object names may hold spaces.
	public static string Run(string line)
	{
		string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0)
			return "";
		string rest = string.Join(" ", words.Skip(1));
		string last = words[words.Length - 1];
		string allButLast = string.Join(" ", words.Skip(1).Take(words.Length - 2));
		try
		{
			switch (words[0])
			{
			case "wait":
				Wait(Number(rest));
				break;
			case "hold":
				Hold(Enum.Parse<KeyCode>(allButLast), Number(last));
				break;
			case "touch":
				Touch(allButLast == "left" ? true : allButLast == "right" ? false : throw new ArgumentException("touch left or right"), Number(last));
				break;
			case "click":
				if (Engine.Find(rest) != null || Engine.Find(allButLast) == null)
					Click(rest);
				else
					Click(allButLast, last);
				break;
			case "slide":
				Slide(allButLast, Number(last));
				break;
			case "show":
				return Show(rest);
			default:
				return "unknown command: " + words[0] + "\n";
			}
		}
		catch (ArgumentException e)
		{
			return "error: " + e.Message + "\n";
		}
		catch (FormatException e)
		{
			return "error: " + e.Message + "\n";
		}
		return Display();
	}

	static float Number(string text)
	{
		return float.Parse(text, CultureInfo.InvariantCulture);
	}
}
