// Plain stand-in for the Unity engine (UnityEngine.dll): the script lifecycle (Awake, OnEnable, OnDisable, OnDestroy),
// the live object lists, pending destroys, Invoke, and reflection calls of script messages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	internal static class Lifecycle
	{
		private static readonly List<GameObject> s_GameObjects = new List<GameObject>();
		private static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
		private static readonly List<ScriptableObject> s_ScriptableObjects = new List<ScriptableObject>();
		private static readonly List<KeyValuePair<Object, float>> s_PendingDestroys = new List<KeyValuePair<Object, float>>();
		private static readonly List<InvokeEntry> s_Invokes = new List<InvokeEntry>();

		private sealed class InvokeEntry
		{
			public MonoBehaviour Target;
			public string Method;
			public float Time;
			public float Rate;
		}

		// ---- live lists ----

		internal static void RegisterGameObject(GameObject go)
		{
			s_GameObjects.Add(go);
		}

		internal static void RegisterScriptableObject(ScriptableObject so)
		{
			s_ScriptableObjects.Add(so);
		}

		internal static GameObject[] LiveGameObjects()
		{
			s_GameObjects.RemoveAll(Object.IsDead);
			return s_GameObjects.ToArray();
		}

		internal static ScriptableObject[] LiveScriptableObjects()
		{
			s_ScriptableObjects.RemoveAll(Object.IsDead);
			return s_ScriptableObjects.ToArray();
		}

		internal static MonoBehaviour[] LiveBehaviours()
		{
			s_Behaviours.RemoveAll(Object.IsDead);
			return s_Behaviours.ToArray();
		}

		// ---- activation ----

		/// <summary>A component was attached: Awake and OnEnable now if its object is active in the hierarchy.</summary>
		internal static void ComponentAdded(Component c)
		{
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb != null) s_Behaviours.Add(mb);
			Behaviour b = c as Behaviour;
			if (b != null && c.gameObject.activeInHierarchy) Activate(b);
		}

		/// <summary>Registers a behaviour that was attached without events (Instantiate).</summary>
		internal static void RegisterBehaviour(MonoBehaviour mb)
		{
			s_Behaviours.Add(mb);
		}

		private static void Activate(Behaviour b)
		{
			if (!b.m_Awoken)
			{
				b.m_Awoken = true;
				Messages.CallLifecycle(b, "Awake");
			}
			if (b.m_Enabled && !b.m_EnableCalled && b.isActiveAndEnabled)
			{
				b.m_EnableCalled = true;
				Messages.CallLifecycle(b, "OnEnable");
			}
		}

		private static void Deactivate(Behaviour b)
		{
			if (!b.m_EnableCalled) return;
			b.m_EnableCalled = false;
			Messages.CallLifecycle(b, "OnDisable");
		}

		internal static void EnabledChanged(Behaviour b)
		{
			if (b.m_Destroyed || b.gameObject == null || !b.gameObject.activeInHierarchy) return;
			if (b.m_Enabled) Activate(b);
			else Deactivate(b);
		}

		internal static List<GameObject> Subtree(GameObject root)
		{
			List<GameObject> list = new List<GameObject>();
			AddSubtree(root, list);
			return list;
		}

		private static void AddSubtree(GameObject go, List<GameObject> list)
		{
			list.Add(go);
			foreach (Transform child in go.transform.m_Children.ToArray()) AddSubtree(child.gameObject, list);
		}

		/// <summary>
		/// Runs a change of active state or parent under <paramref name="root"/>, then sends OnEnable/OnDisable
		/// (and the first Awake) to every object whose activeInHierarchy changed.
		/// </summary>
		internal static void ChangeHierarchy(GameObject root, Action change)
		{
			List<GameObject> nodes = Subtree(root);
			bool[] before = new bool[nodes.Count];
			for (int i = 0; i < nodes.Count; i++) before[i] = nodes[i].activeInHierarchy;
			change();
			for (int i = 0; i < nodes.Count; i++)
			{
				GameObject go = nodes[i];
				if (go.m_Destroyed) continue;
				bool after = go.activeInHierarchy;
				if (after && !before[i]) BecameActive(go);
				else if (!after && before[i]) BecameInactive(go);
			}
		}

		private static void BecameActive(GameObject go)
		{
			foreach (Component c in go.m_Components.ToArray())
			{
				Behaviour b = c as Behaviour;
				if (b == null || b.m_Destroyed || !go.activeInHierarchy) continue;
				Activate(b);
			}
		}

		private static void BecameInactive(GameObject go)
		{
			foreach (Component c in go.m_Components.ToArray())
			{
				Behaviour b = c as Behaviour;
				if (b == null || b.m_Destroyed) continue;
				Deactivate(b);
				MonoBehaviour mb = b as MonoBehaviour;
				if (mb != null) Coroutines.StopAll(mb);
			}
		}

		/// <summary>Activates a freshly built (Instantiate) hierarchy: Awake/OnEnable where active.</summary>
		internal static void ActivateNew(GameObject root, bool activeSelf)
		{
			ChangeHierarchy(root, delegate { root.m_ActiveSelf = activeSelf; });
		}

		// ---- destruction ----

		internal static void ScheduleDestroy(Object obj, float delay)
		{
			s_PendingDestroys.Add(new KeyValuePair<Object, float>(obj, Time.time + Math.Max(0f, delay)));
		}

		internal static void ProcessPendingDestroys()
		{
			if (s_PendingDestroys.Count == 0) return;
			float now = Time.time;
			List<Object> due = new List<Object>();
			for (int i = 0; i < s_PendingDestroys.Count; i++)
			{
				if (s_PendingDestroys[i].Value <= now + 1e-6f)
				{
					due.Add(s_PendingDestroys[i].Key);
					s_PendingDestroys.RemoveAt(i);
					i--;
				}
			}
			foreach (Object o in due) DestroyNow(o);
		}

		internal static void DestroyNow(Object obj)
		{
			if (Object.IsDead(obj)) return;
			GameObject go = obj as GameObject;
			if (go != null)
			{
				DestroyGameObject(go);
				return;
			}
			if (obj is Transform)
			{
				Debug.LogError("Can't destroy Transform component of '" + obj.name + "'. Destroy the GameObject instead.");
				return;
			}
			Component c = obj as Component;
			if (c != null)
			{
				DestroyComponent(c, true);
				if (c.gameObject != null) c.gameObject.m_Components.Remove(c);
				return;
			}
			ScriptableObject so = obj as ScriptableObject;
			if (so != null)
			{
				Messages.CallLifecycle(so, "OnDisable");
				Messages.CallLifecycle(so, "OnDestroy");
			}
			obj.m_Destroyed = true;
			obj.OnObjectDestroyed();
		}

		private static void DestroyComponent(Component c, bool disable)
		{
			if (c.m_Destroyed) return;
			Behaviour b = c as Behaviour;
			if (b != null)
			{
				if (disable) Deactivate(b);
				if (b.m_Awoken) Messages.CallLifecycle(b, "OnDestroy");
			}
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb != null)
			{
				Coroutines.StopAll(mb);
				CancelInvoke(mb, null);
			}
			c.m_Destroyed = true;
			c.OnObjectDestroyed();
		}

		private static void DestroyGameObject(GameObject go)
		{
			List<GameObject> nodes = Subtree(go);
			foreach (GameObject node in nodes)
			{
				if (!node.m_Destroyed && node.activeInHierarchy) BecameInactive(node);
			}
			for (int i = nodes.Count - 1; i >= 0; i--)
			{
				GameObject node = nodes[i];
				if (node.m_Destroyed) continue;
				foreach (Component c in node.m_Components.ToArray()) DestroyComponent(c, false);
				node.m_Destroyed = true;
				node.OnObjectDestroyed();
			}
			Transform t = go.transform;
			if (t.m_Parent != null)
			{
				t.m_Parent.m_Children.Remove(t);
				t.m_Parent = null;
			}
		}

		// ---- Invoke ----

		internal static void AddInvoke(MonoBehaviour target, string method, float delay, float rate)
		{
			s_Invokes.Add(new InvokeEntry { Target = target, Method = method, Time = Time.time + Math.Max(0f, delay), Rate = rate });
		}

		internal static void CancelInvoke(MonoBehaviour target, string method)
		{
			s_Invokes.RemoveAll(e => ReferenceEquals(e.Target, target) && (method == null || e.Method == method));
		}

		internal static void RunInvokes()
		{
			float now = Time.time;
			List<InvokeEntry> due = s_Invokes.FindAll(e => e.Time <= now + 1e-6f);
			due.Sort((a, b) => a.Time.CompareTo(b.Time));
			foreach (InvokeEntry e in due)
			{
				int guard = 0;
				while (s_Invokes.Contains(e) && e.Time <= now + 1e-6f && guard++ < 1000)
				{
					if (Object.IsDead(e.Target))
					{
						s_Invokes.Remove(e);
						break;
					}
					if (e.Rate > 0f) e.Time += e.Rate;
					else s_Invokes.Remove(e);
					if (!Messages.CallByName(e.Target, e.Method))
					{
						Debug.LogError("Trying to Invoke method: " + e.Target.GetType().Name + "." + e.Method + " couldn't be called.");
					}
				}
			}
		}

		// ---- frame phases ----

		internal static void RunStarts()
		{
			foreach (MonoBehaviour b in LiveBehaviours())
			{
				if (b.m_Started || !b.m_Awoken || !b.isActiveAndEnabled) continue;
				b.m_Started = true;
				Messages.CallLifecycle(b, "Start");
			}
		}

		internal static void RunPhase(string method)
		{
			foreach (MonoBehaviour b in LiveBehaviours())
			{
				if (!b.m_Started || !b.isActiveAndEnabled) continue;
				Messages.CallLifecycle(b, method);
			}
		}

		internal static void ResetAll()
		{
			foreach (GameObject go in LiveGameObjects())
			{
				if (!go.m_Destroyed && go.transform.m_Parent == null) DestroyNow(go);
			}
			foreach (GameObject go in LiveGameObjects()) DestroyNow(go);
			foreach (ScriptableObject so in LiveScriptableObjects()) DestroyNow(so);
			s_GameObjects.Clear();
			s_Behaviours.Clear();
			s_ScriptableObjects.Clear();
			s_PendingDestroys.Clear();
			s_Invokes.Clear();
			Coroutines.Clear();
			Resources.Clear();
		}
	}

	/// <summary>Finds and calls script methods by name through reflection (any access level).</summary>
	internal static class Messages
	{
		private static readonly Dictionary<KeyValuePair<Type, string>, MethodInfo[]> s_Cache =
			new Dictionary<KeyValuePair<Type, string>, MethodInfo[]>();

		/// <summary>The stand-in's own classes (MonoBehaviour and up) are not searched for script messages.</summary>
		private static bool IsEngineType(Type t)
		{
			return t == null || t == typeof(object) || t.Assembly == typeof(Messages).Assembly;
		}

		/// <summary>Methods with that name and at most one parameter, most derived first.</summary>
		private static MethodInfo[] Find(Type type, string name)
		{
			KeyValuePair<Type, string> key = new KeyValuePair<Type, string>(type, name);
			MethodInfo[] found;
			lock (s_Cache)
			{
				if (s_Cache.TryGetValue(key, out found)) return found;
			}
			List<MethodInfo> list = new List<MethodInfo>();
			for (Type t = type; !IsEngineType(t); t = t.BaseType)
			{
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (m.Name != name || m.IsGenericMethodDefinition || m.GetParameters().Length > 1) continue;
					if (list.Exists(x => x.GetBaseDefinition() == m.GetBaseDefinition() && x.GetParameters().Length == m.GetParameters().Length)) continue;
					list.Add(m);
				}
			}
			found = list.ToArray();
			lock (s_Cache)
			{
				s_Cache[key] = found;
			}
			return found;
		}

		/// <summary>With a value: a one-parameter method that accepts it, else a parameterless one; without: the reverse.</summary>
		private static MethodInfo Pick(MethodInfo[] methods, object value)
		{
			MethodInfo none = null;
			MethodInfo one = null;
			foreach (MethodInfo m in methods)
			{
				ParameterInfo[] ps = m.GetParameters();
				if (ps.Length == 0)
				{
					if (none == null) none = m;
				}
				else if (one == null && (value == null || ps[0].ParameterType.IsInstanceOfType(value)))
				{
					one = m;
				}
			}
			return value != null ? one ?? none : none ?? one;
		}

		private static object Invoke(MethodInfo m, object target, object value)
		{
			ParameterInfo[] ps = m.GetParameters();
			object[] args = null;
			if (ps.Length == 1)
			{
				object arg = value;
				if (arg == null && ps[0].ParameterType.IsValueType) arg = Activator.CreateInstance(ps[0].ParameterType);
				args = new[] { arg };
			}
			try
			{
				return m.Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				PlayerLoop.Report(e.InnerException ?? e);
			}
			catch (Exception e)
			{
				PlayerLoop.Report(e);
			}
			return null;
		}

		private static void StartIfRoutine(object target, object result)
		{
			IEnumerator routine = result as IEnumerator;
			MonoBehaviour mb = target as MonoBehaviour;
			if (routine != null && mb != null) mb.StartCoroutine(routine);
		}

		/// <summary>Calls a parameterless message such as Awake/Start/Update; an IEnumerator result runs as a coroutine.</summary>
		internal static void CallLifecycle(Object target, string name)
		{
			foreach (MethodInfo m in Find(target.GetType(), name))
			{
				if (m.GetParameters().Length != 0) continue;
				// Whatever message is called, an IEnumerator result is started as a coroutine.
				// Unity runs only some messages, such as Start, as coroutines.
				StartIfRoutine(target, Invoke(m, target, null));
				return;
			}
		}

		/// <summary>Calls a parameterless method by name (Invoke); false when there is none.</summary>
		internal static bool CallByName(MonoBehaviour target, string name)
		{
			// With no value, Pick falls back to a one-parameter method when there is no
			// parameterless one, and Invoke then calls it with null or the parameter type's
			// default. Unity's Invoke calls only a method without parameters.
			MethodInfo m = Pick(Find(target.GetType(), name), null);
			if (m == null) return false;
			StartIfRoutine(target, Invoke(m, target, null));
			return true;
		}

		/// <summary>SendMessage to one GameObject: every MonoBehaviour (enabled or not) with a matching method.</summary>
		internal static bool Send(GameObject go, string name, object value)
		{
			if (Object.IsDead(go) || !go.activeInHierarchy) return false;
			bool received = false;
			foreach (Component c in go.m_Components.ToArray())
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb == null || mb.m_Destroyed) continue;
				MethodInfo m = Pick(Find(mb.GetType(), name), value);
				if (m == null) continue;
				received = true;
				StartIfRoutine(mb, Invoke(m, mb, value));
			}
			return received;
		}
	}
}
