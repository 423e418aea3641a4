// Plain stand-in for the Unity engine (UnityEngine.dll): Camera, colliders, Rigidbody and the physics types the
// scripts name (nothing is drawn or ray-cast).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Camera : Behaviour
	{
	}

	public class Collider : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class BoxCollider : Collider
	{
		public Vector3 center { get; set; }
		public Vector3 size { get; set; } = Vector3.one;
	}

	public class Rigidbody : Component
	{
	}

	public class Collision
	{
	}

	public struct RaycastHit
	{
		public Collider collider { get; internal set; }

		/// <summary>The stand-in's own: a hit on collider (UICamera.lastHit of the object pressed).</summary>
		public RaycastHit(Collider collider) : this()
		{
			this.collider = collider;
		}
	}

	public struct LayerMask
	{
		private int m_Mask;

		public static implicit operator int(LayerMask mask)
		{
			return mask.m_Mask;
		}

		public static implicit operator LayerMask(int intVal)
		{
			LayerMask m = new LayerMask();
			m.m_Mask = intVal;
			return m;
		}
	}

	public static class Physics
	{
	}
}
