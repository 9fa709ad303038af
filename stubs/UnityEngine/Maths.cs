// Stand-in for the Unity engine's maths types (Vector3, Quaternion, Color, Mathf, Random): only
// the members the game's scripts call. Quaternion maths is System.Numerics'.
using System;
using System.Globalization;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
		public static Vector3 up { get { return new Vector3(0, 1, 0); } }
		public float magnitude { get { return (float)Math.Sqrt(x * x + y * y + z * z); } }

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator -(Vector3 a) { return new Vector3(-a.x, -a.y, -a.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##})", x, y, z);
		}
	}

	public struct Quaternion
	{
		internal System.Numerics.Quaternion value;

		Quaternion(System.Numerics.Quaternion value)
		{
			this.value = value;
		}

		public static Quaternion identity { get { return new Quaternion(System.Numerics.Quaternion.Identity); } }

		// Degrees, turned about z, then x, then y.
		public static Quaternion Euler(float x, float y, float z)
		{
			return AngleAxis(y, Vector3.up) * AngleAxis(x, new Vector3(1, 0, 0)) * AngleAxis(z, new Vector3(0, 0, 1));
		}

		public static Quaternion AngleAxis(float angle, Vector3 axis)
		{
			return new Quaternion(System.Numerics.Quaternion.CreateFromAxisAngle(System.Numerics.Vector3.Normalize(new System.Numerics.Vector3(axis.x, axis.y, axis.z)), angle * (float)Math.PI / 180f));
		}

		public static Quaternion operator *(Quaternion a, Quaternion b) { return new Quaternion(a.value * b.value); }

		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			System.Numerics.Vector3 r = System.Numerics.Vector3.Transform(new System.Numerics.Vector3(v.x, v.y, v.z), q.value);
			return new Vector3(r.X, r.Y, r.Z);
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a = 1f)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "RGBA({0:0.##}, {1:0.##}, {2:0.##}, {3:0.##})", r, g, b, a);
		}
	}

	public static class Mathf
	{
		// The factor is clamped to 0..1.
		public static float Lerp(float a, float b, float t)
		{
			return a + (b - a) * Math.Clamp(t, 0f, 1f);
		}

		public static float Sin(float f) { return (float)Math.Sin(f); }
		public static float Cos(float f) { return (float)Math.Cos(f); }
		public static float Sqrt(float f) { return (float)Math.Sqrt(f); }
		public static float Ceil(float f) { return (float)Math.Ceiling(f); }
		public static int FloorToInt(float f) { return (int)Math.Floor(f); }
	}

	public static class Random
	{
		static System.Random source = new System.Random();

		public static void InitState(int seed)
		{
			// The same seed gives a different sequence of draws than Unity's generator would, so a
			// seeded session repeats only within this stub.
			source = new System.Random(seed);
		}

		public static float Range(float min, float max)
		{
			// The result runs from min up to, but apart from float rounding never reaching, max.
			// Unity's float Range can return max itself.
			return min + (float)source.NextDouble() * (max - min);
		}

		// The top is exclusive.
		public static int Range(int min, int max)
		{
			return source.Next(min, max);
		}
	}
}
