// Stand-in for the Unity engine's physics parts: a Rigidbody with a velocity and a sphere
// Collider (radius, and a centre offset in the object's own frame, scaled by localScale).
using System;

namespace UnityEngine
{
	public class Rigidbody : Component
	{
		public Vector3 velocity;
		// A kinematic body is moved by its scripts alone and meets only moving bodies.
		public bool isKinematic;
	}

	public class Collider : Component
	{
		public bool isTrigger;
		public float radius = 0.5f;
		public Vector3 center;

		internal bool Dynamic { get { return rigidbody != null && !rigidbody.isKinematic; } }

		internal Vector3 Centre
		{
			get
			{
				Vector3 scale = transform.localScale;
				return transform.position + transform.rotation * new Vector3(center.x * scale.x, center.y * scale.y, center.z * scale.z);
			}
		}

		internal float Radius
		{
			get
			{
				Vector3 scale = transform.localScale;
				return radius * Math.Max(Math.Abs(scale.x), Math.Max(Math.Abs(scale.y), Math.Abs(scale.z)));
			}
		}
	}

	public class Collision
	{
		public GameObject gameObject { get; private set; }

		internal Collision(GameObject other)
		{
			gameObject = other;
		}
	}
}
