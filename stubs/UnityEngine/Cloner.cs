// Plain stand-in for the Unity engine (UnityEngine.dll): Instantiate's deep copy of a GameObject hierarchy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
	internal static class Cloner
	{
		private static readonly MethodInfo s_MemberwiseClone =
			typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

		internal static Object Clone(Object original, Transform parent, bool worldPositionStays, Vector3? position, Quaternion? rotation)
		{
			if (Object.IsDead(original)) throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject source = original as GameObject;
			Component sourceComponent = original as Component;
			if (source == null && sourceComponent != null) source = sourceComponent.gameObject;
			if (source == null)
			{
				// A shallow copy: reference fields, such as a Material's property table, stay
				// shared with the original, unlike Unity, which copies the serialized data.
				Object copy = (Object)s_MemberwiseClone.Invoke(original, null);
				copy.RenewInstanceID();
				copy.name = original.name + "(Clone)";
				ScriptableObject so = copy as ScriptableObject;
				if (so != null) Lifecycle.RegisterScriptableObject(so);
				return copy;
			}

			Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			List<KeyValuePair<Component, Component>> pairs = new List<KeyValuePair<Component, Component>>();
			GameObject root = CopyStructure(source, map, pairs);
			root.name = source.name + "(Clone)";
			root.m_ActiveSelf = false;
			foreach (KeyValuePair<Component, Component> pair in pairs) CopyFields(pair.Key, pair.Value, map);
			foreach (KeyValuePair<Component, Component> pair in pairs)
			{
				MonoBehaviour mb = pair.Value as MonoBehaviour;
				if (mb != null) Lifecycle.RegisterBehaviour(mb);
			}

			Transform t = root.transform;
			if (parent != null) t.SetParent(parent, worldPositionStays && !position.HasValue);
			if (position.HasValue) t.position = position.Value;
			if (rotation.HasValue) t.rotation = rotation.Value;
			Lifecycle.ActivateNew(root, source.m_ActiveSelf);
			return map[original];
		}

		private static GameObject CopyStructure(GameObject src, Dictionary<Object, Object> map, List<KeyValuePair<Component, Component>> pairs)
		{
			GameObject dst = new GameObject(src.name);
			dst.layer = src.layer;
			dst.tag = src.tag;
			dst.isStatic = src.isStatic;
			dst.hideFlags = src.hideFlags;
			dst.m_ActiveSelf = src.m_ActiveSelf;
			map[src] = dst;
			map[src.transform] = dst.transform;
			dst.transform.localPosition = src.transform.localPosition;
			dst.transform.localRotation = src.transform.localRotation;
			dst.transform.localScale = src.transform.localScale;
			foreach (Component c in src.m_Components)
			{
				if (Object.IsDead(c) || c is Transform) continue;
				Component copy = CreateComponent(c.GetType());
				copy.m_GameObject = dst;
				dst.m_Components.Add(copy);
				Behaviour b = c as Behaviour;
				if (b != null) ((Behaviour)copy).m_Enabled = b.m_Enabled;
				map[c] = copy;
				pairs.Add(new KeyValuePair<Component, Component>(c, copy));
			}
			foreach (Transform child in src.transform.m_Children)
			{
				if (Object.IsDead(child.gameObject)) continue;
				GameObject childCopy = CopyStructure(child.gameObject, map, pairs);
				childCopy.transform.m_Parent = dst.transform;
				dst.transform.m_Children.Add(childCopy.transform);
			}
			return dst;
		}

		private static Component CreateComponent(Type type)
		{
			try
			{
				return (Component)Activator.CreateInstance(type, true);
			}
			catch (MissingMethodException)
			{
				return (Component)RuntimeHelpers.GetUninitializedObject(type);
			}
		}

		/// <summary>Copies the fields of a script (public and private, down to the engine base classes).</summary>
		private static void CopyFields(Component src, Component dst, Dictionary<Object, Object> map)
		{
			// Private fields without [SerializeField] are copied too, unlike Unity, which copies
			// only serialized fields.
			for (Type t = src.GetType(); t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour)
				&& t != typeof(Component) && t != typeof(Object); t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					// Delegates and [NonSerialized] fields are not copied by the engine: they keep the new object's own value.
					if ((f.Attributes & FieldAttributes.NotSerialized) != 0 || typeof(Delegate).IsAssignableFrom(f.FieldType)) continue;
					f.SetValue(dst, Remap(f.GetValue(src), map));
				}
			}
		}

		/// <summary>
		/// A reference to an object inside the copied hierarchy becomes the matching copy; arrays and lists get new
		/// containers (elements remapped the same way); anything else is copied as it is.
		/// </summary>
		private static object Remap(object value, Dictionary<Object, Object> map)
		{
			if (value == null) return null;
			Object o = value as Object;
			if (o != null)
			{
				Object mapped;
				return map.TryGetValue(o, out mapped) ? mapped : value;
			}
			Array array = value as Array;
			if (array != null)
			{
				Array copy = (Array)array.Clone();
				if (array.Rank == 1 && !array.GetType().GetElementType().IsValueType)
				{
					for (int i = 0; i < copy.Length; i++) copy.SetValue(Remap(copy.GetValue(i), map), i);
				}
				return copy;
			}
			Type type = value.GetType();
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
			{
				IList source = (IList)value;
				IList copy = (IList)Activator.CreateInstance(type, source.Count);
				foreach (object item in source) copy.Add(Remap(item, map));
				return copy;
			}
			return value;
		}
	}
}
