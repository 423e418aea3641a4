// Plain stand-in for the Unity engine (UnityEngine.dll): the base of every engine object, kept in memory.
using System;
using System.Collections.Generic;
using System.Threading;

namespace UnityEngine
{
	/// <summary>
	/// Only NotEditable is defined in this stub. Unity's HideFlags also has None, HideInHierarchy,
	/// HideInInspector, DontSaveInEditor, DontSaveInBuild, DontUnloadUnusedAsset, DontSave and
	/// HideAndDontSave.
	/// </summary>
	[Flags]
	public enum HideFlags
	{
		NotEditable = 8
	}

	public class Object
	{
		private static int s_NextInstanceID;

		private int m_InstanceID = Interlocked.Increment(ref s_NextInstanceID);
		private string m_Name;
		internal bool m_Destroyed;

		public string name
		{
			get { return GetObjectName(); }
			set { SetObjectName(value); }
		}

		public HideFlags hideFlags { get; set; }

		internal virtual string GetObjectName()
		{
			return m_Name ?? string.Empty;
		}

		internal virtual void SetObjectName(string value)
		{
			m_Name = value;
		}

		internal void RenewInstanceID()
		{
			m_InstanceID = Interlocked.Increment(ref s_NextInstanceID);
			m_Destroyed = false;
		}

		public override string ToString()
		{
			return name + " (" + GetType().FullName + ")";
		}

		public override bool Equals(object other)
		{
			if (other != null && !(other is Object)) return false;
			return this == (Object)other;
		}

		public override int GetHashCode()
		{
			return m_InstanceID;
		}

		/// <summary>True when the reference is null or the object was destroyed.</summary>
		internal static bool IsDead(Object o)
		{
			return ReferenceEquals(o, null) || o.m_Destroyed;
		}

		public static bool operator ==(Object x, Object y)
		{
			bool xDead = IsDead(x);
			bool yDead = IsDead(y);
			if (xDead || yDead) return xDead && yDead;
			return ReferenceEquals(x, y);
		}

		public static bool operator !=(Object x, Object y)
		{
			return !(x == y);
		}

		public static implicit operator bool(Object exists)
		{
			return !IsDead(exists);
		}

		// ---- destruction ----

		public static void Destroy(Object obj)
		{
			Destroy(obj, 0f);
		}

		public static void Destroy(Object obj, float t)
		{
			if (IsDead(obj)) return;
			Lifecycle.ScheduleDestroy(obj, t);
		}

		/// <summary>
		/// allowDestroyingAssets is ignored in this stub. Unity refuses to destroy an asset unless
		/// it is true.
		/// </summary>
		public static void DestroyImmediate(Object obj, bool allowDestroyingAssets)
		{
			if (IsDead(obj)) return;
			Lifecycle.DestroyNow(obj);
		}

		[Obsolete("use Object.Destroy instead.")]
		public static void DestroyObject(Object obj)
		{
			Destroy(obj, 0f);
		}

		public static void DontDestroyOnLoad(Object target)
		{
			// There are no scene loads in the stand-in: everything already survives.
		}

		/// <summary>Called when the object is destroyed (after OnDestroy of scripts); subclasses release state.</summary>
		internal virtual void OnObjectDestroyed()
		{
		}

		// ---- instantiation ----

		public static Object Instantiate(Object original)
		{
			return Cloner.Clone(original, null, false, null, null);
		}

		public static Object Instantiate(Object original, Transform parent)
		{
			return Cloner.Clone(original, parent, false, null, null);
		}

		public static T Instantiate<T>(T original) where T : Object
		{
			return (T)Cloner.Clone(original, null, false, null, null);
		}

		public static T Instantiate<T>(T original, Transform parent) where T : Object
		{
			return (T)Cloner.Clone(original, parent, false, null, null);
		}

		// ---- finding ----

		public static Object FindObjectOfType(Type type)
		{
			Object[] all = FindObjectsOfType(type);
			return all.Length > 0 ? all[0] : null;
		}

		public static T FindObjectOfType<T>() where T : Object
		{
			return (T)FindObjectOfType(typeof(T));
		}

		public static Object[] FindObjectsOfType(Type type)
		{
			List<Object> found = new List<Object>();
			foreach (GameObject go in Lifecycle.LiveGameObjects())
			{
				if (!go.activeInHierarchy) continue;
				if (type.IsInstanceOfType(go)) found.Add(go);
				foreach (Component c in go.m_Components.ToArray())
				{
					if (IsDead(c) || !type.IsInstanceOfType(c)) continue;
					Behaviour b = c as Behaviour;
					if (b != null && !b.enabled) continue;
					found.Add(c);
				}
			}
			foreach (ScriptableObject so in Lifecycle.LiveScriptableObjects())
			{
				if (type.IsInstanceOfType(so)) found.Add(so);
			}
			return found.ToArray();
		}

		public static T[] FindObjectsOfType<T>() where T : Object
		{
			Object[] all = FindObjectsOfType(typeof(T));
			T[] result = new T[all.Length];
			for (int i = 0; i < all.Length; i++) result[i] = (T)all[i];
			return result;
		}
	}
}
