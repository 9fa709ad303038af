// Stand-in for the Unity engine's object model (Object, GameObject, Component, Behaviour,
// MonoBehaviour, Transform): only the members the game's scripts call. Not the engine.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		// Copies a GameObject with its components; the copy comes in active, as a prefab's does.
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject copy = ((GameObject)original).Copy();
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			Engine.Enable(copy);
			return copy;
		}

		// Takes effect at the end of the frame.
		public static void Destroy(Object target)
		{
			Engine.destroyed.Add(target);
		}

		internal Object Clone()
		{
			return (Object)MemberwiseClone();
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public bool activeSelf { get; private set; } = true;
		// Active, and so are its parents: only such an object runs and shows.
		public bool activeInHierarchy { get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
		internal List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public GameObject gameObject { get { return this; } }
		public Transform transform { get { return GetComponent<Transform>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			component.name = name;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public T[] GetComponents<T>() where T : Component
		{
			return components.OfType<T>().ToArray();
		}

		// Activating an inactive object calls OnEnable on its behaviours.
		public void SetActive(bool value)
		{
			bool wasActive = activeSelf;
			activeSelf = value;
			if (value && !wasActive)
				Engine.Enable(this);
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return Engine.objects.Where(o => o.activeSelf && o.tag == tag).ToArray();
		}

		// Calls the named method, private or public, on every behaviour of this object.
		public void SendMessage(string methodName, object value = null)
		{
			foreach (MonoBehaviour behaviour in GetComponents<MonoBehaviour>())
				Engine.Call(behaviour, methodName, value);
		}

		// Field references to this object's own parts point at the copy's; others are kept.
		internal GameObject Copy()
		{
			GameObject copy = new GameObject(name) { tag = tag };
			copy.components.Clear();
			Dictionary<object, object> map = new Dictionary<object, object> { [this] = copy };
			foreach (Component component in components)
			{
				Component clone = (Component)component.Clone();
				clone.gameObject = copy;
				if (clone is MonoBehaviour behaviour)
					behaviour.started = false;
				map[component] = clone;
				copy.components.Add(clone);
			}
			foreach (Component clone in copy.components)
				for (System.Type type = clone.GetType(); type != null; type = type.BaseType)
					foreach (var field in type.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
					{
						object value = field.GetValue(clone);
						if (value != null && !(value is System.ValueType) && map.TryGetValue(value, out object mapped))
							field.SetValue(clone, mapped);
					}
			return copy;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
		public Collider collider { get { return gameObject.collider; } }
		public AudioSource audio { get { return gameObject.audio; } }

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		// Runs the routine to its first yield now, then on from the frame loop.
		public void StartCoroutine(IEnumerator routine)
		{
			Engine.Resume(this, routine);
		}

		public void StopAllCoroutines()
		{
			Engine.coroutines.RemoveAll(c => c.owner == this);
		}
	}

	public class WaitForSeconds
	{
		internal float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	// A parent only passes on whether it is active: no parent here moves, so local and world
	// values are the same.
	public class Transform : Component
	{
		public Transform parent;
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Vector3 localScale = new Vector3(1, 1, 1);

		public Vector3 localPosition { get { return position; } set { position = value; } }

		public void Rotate(float xAngle, float yAngle, float zAngle)
		{
			rotation = rotation * Quaternion.Euler(xAngle, yAngle, zAngle);
		}

		public void RotateAround(Vector3 point, Vector3 axis, float angle)
		{
			Quaternion turn = Quaternion.AngleAxis(angle, axis);
			position = point + turn * (position - point);
			rotation = turn * rotation;
		}
	}
}
