// Stand-in for the Unity engine's Time, Input, Screen and KeyCode: the host sets the keys and mouse
// button held and the mouse position; the frame loop keeps the time.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime = 0.02f;
		public static float time;
	}

	public static class Screen
	{
		public static int width = 1024;
	}

	public static class Input
	{
		public static HashSet<KeyCode> held = new HashSet<KeyCode>();
		public static bool mouseHeld;
		public static Vector3 mousePosition;
		static HashSet<KeyCode> heldBefore = new HashSet<KeyCode>();
		static HashSet<KeyCode> down = new HashSet<KeyCode>();

		public static bool GetKey(KeyCode key) { return held.Contains(key); }
		// True on the first frame a key is held.
		public static bool GetKeyDown(KeyCode key) { return down.Contains(key); }
		public static bool GetMouseButton(int button) { return button == 0 && mouseHeld; }

		internal static void NextFrame()
		{
			down = new HashSet<KeyCode>(held.Except(heldBefore));
			heldBefore = new HashSet<KeyCode>(held);
		}
	}

	public enum KeyCode
	{
		A, C, D, T, V, Y, Space, UpArrow, LeftArrow, RightArrow,
		Joystick1Button9, Joystick1Button11, Joystick4Button1, Joystick4Button2, Joystick4Button4, Joystick4Button5
	}
}
