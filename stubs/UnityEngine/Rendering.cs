// Stand-in for the Unity engine's Renderer and Material: a material holds named float and colour
// values that can be read back; nothing is drawn.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Material
	{
		public string name;
		internal SortedDictionary<string, object> values = new SortedDictionary<string, object>();

		public Material(string name)
		{
			this.name = name;
		}

		public Material(Material source)
		{
			name = source.name;
			values = new SortedDictionary<string, object>(source.values);
		}

		public bool HasProperty(string propertyName) { return values.ContainsKey(propertyName); }
		public void SetFloat(string propertyName, float value) { values[propertyName] = value; }
		public void SetColor(string propertyName, Color value) { values[propertyName] = value; }
		public void SetVector(string propertyName, Color value) { values[propertyName] = value; }
		public float GetFloat(string propertyName) { return values.TryGetValue(propertyName, out object v) && v is float f ? f : 0f; }
		public Color GetColor(string propertyName) { return values.TryGetValue(propertyName, out object v) && v is Color c ? c : default(Color); }

		public override string ToString()
		{
			return name + " {" + string.Join(", ", values.Select(p => p.Key + " " + (p.Value is float f ? f.ToString("0.###", System.Globalization.CultureInfo.InvariantCulture) : p.Value))) + "}";
		}
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		// Shared between every object that uses it.
		public Material sharedMaterial;
		Material own;

		// The object's own copy, made from the shared one on first use.
		public Material material { get { return own ?? (own = new Material(sharedMaterial)); } }
		public Material[] materials { get { return new[] { material }; } }
		// What the host shows: the own copy once made, else the shared one.
		public Material shownMaterial { get { return own ?? sharedMaterial; } }
	}
}
