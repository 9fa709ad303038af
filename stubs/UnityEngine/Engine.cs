// Stand-in for the Unity engine's player loop, as the host drives it: loads the scene that the
// host builds, then runs one frame a call (Start, Update, coroutines, plain sphere physics, the
// end-of-frame Destroy and level load). Not the engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
	public static class Engine
	{
		public static List<GameObject> objects = new List<GameObject>();
		// Builds the scene's objects; Application.LoadLevel calls it again.
		public static Action sceneBuilder;
		internal static List<Object> destroyed = new List<Object>();
		internal static List<(MonoBehaviour owner, IEnumerator routine, float resumeAt)> coroutines = new List<(MonoBehaviour, IEnumerator, float)>();
		internal static bool loadPending;
		static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

		public static void LoadScene()
		{
			objects.Clear();
			coroutines.Clear();
			touching.Clear();
			destroyed.Clear();
			sceneBuilder();
			foreach (GameObject o in objects.ToArray())
				if (o.activeSelf)
					Enable(o);
		}

		public static GameObject Find(string name)
		{
			return objects.FirstOrDefault(o => o.name == name);
		}

		public static void Frame()
		{
			Time.time += Time.deltaTime;
			Input.NextFrame();
			GameObject[] live = objects.Where(o => o.activeInHierarchy).ToArray();
			foreach (GameObject o in live)
				foreach (MonoBehaviour b in o.GetComponents<MonoBehaviour>())
					if (o.activeInHierarchy && b.enabled && !b.started)
					{
						b.started = true;
						Call(b, "Start", null);
					}
			foreach (GameObject o in live)
				foreach (MonoBehaviour b in o.GetComponents<MonoBehaviour>())
					if (o.activeInHierarchy && b.enabled && b.started)
						Call(b, "Update", null);
			foreach (var c in coroutines.ToArray())
				if (c.resumeAt <= Time.time && coroutines.Remove(c))
					Resume(c.owner, c.routine);
			Physics();
			foreach (Object target in destroyed)
			{
				if (target is GameObject o)
					objects.Remove(o);
				else if (target is Component c)
					c.gameObject.components.Remove(c);
			}
			destroyed.Clear();
			if (loadPending)
			{
				loadPending = false;
				LoadScene();
			}
		}

		internal static void Enable(GameObject o)
		{
			foreach (MonoBehaviour b in o.GetComponents<MonoBehaviour>())
				if (b.enabled)
					Call(b, "OnEnable", null);
		}

		internal static void Resume(MonoBehaviour owner, IEnumerator routine)
		{
			if (routine.MoveNext())
			{
				WaitForSeconds wait = routine.Current as WaitForSeconds;
				coroutines.Add((owner, routine, Time.time + (wait == null ? 0 : wait.seconds)));
			}
		}

		// A message is a method of the script's own, private or public, found by its name.
		internal static void Call(MonoBehaviour target, string methodName, object value)
		{
			MethodInfo method = target.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null)
				return;
			try
			{
				method.Invoke(target, method.GetParameters().Length == 0 ? null : new[] { value });
			}
			catch (TargetInvocationException e)
			{
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
		}

		// Rigidbodies move by their velocity; spheres that begin to touch send OnCollisionEnter
		// to both objects, and a moving body turns back.
		static void Physics()
		{
			foreach (GameObject o in objects.Where(o => o.activeSelf && o.rigidbody != null))
				o.transform.position = o.transform.position + o.rigidbody.velocity * Time.deltaTime;
			Collider[] colliders = objects.Where(o => o.activeSelf && o.collider != null && !o.collider.isTrigger).Select(o => o.collider).ToArray();
			HashSet<(Collider, Collider)> now = new HashSet<(Collider, Collider)>();
			for (int i = 0; i < colliders.Length; i++)
				for (int j = i + 1; j < colliders.Length; j++)
				{
					Collider a = colliders[i], b = colliders[j];
					if (!a.Dynamic && !b.Dynamic)
						continue;
					if ((a.Centre - b.Centre).magnitude >= a.Radius + b.Radius)
						continue;
					now.Add((a, b));
					if (touching.Contains((a, b)))
						continue;
					a.gameObject.SendMessage("OnCollisionEnter", new Collision(b.gameObject));
					b.gameObject.SendMessage("OnCollisionEnter", new Collision(a.gameObject));
					foreach (Collider c in new[] { a, b })
						if (c.Dynamic)
							c.rigidbody.velocity = -c.rigidbody.velocity;
				}
			touching = now;
		}
	}

	public static class Application
	{
		// Every object goes at the end of the frame and the host's scene is built again; static
		// fields keep their values.
		public static void LoadLevel(int index)
		{
			Engine.loadPending = true;
		}
	}
}
