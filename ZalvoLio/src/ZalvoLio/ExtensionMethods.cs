/*
 * Extension helpers that reparent objects in Unity's transform hierarchy and switch their
 * GameObjects on or off. The Component, UIWidget and GameObject overloads only map their arguments
 * to transforms and call the Transform versions, so every ordering and reset rule lives in those.
 * Appending moves an object to the end of the children and resets its local position, rotation and
 * scale. Inserting places it by sibling index or next to an anchor child and keeps the world
 * position that the parent assignment preserves. A generic helper also adds a sequence of items to
 * any collection.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace ZalvoLio
{
	public static class ExtensionMethods
	{
		#region UI Component Extension Methods

		/// <summary>
		/// UIWidget is a Component, so this forwards to the Component AppendChild and gets the same
		/// reparent-and-reset.
		/// </summary>
		public static void AddChild(this UIWidget component, UIWidget toAppend)
		{
			AppendChild(component, toAppend);
		}

		#endregion

		#region Component Extension Methods

		public static void AddChild(this Component component, Component toAppend)
		{
			AppendChild(component, toAppend);
		}

		public static void AppendChild(this Component component, Component toAppend)
		{
			component.transform.AppendChild(toAppend.transform);
		}

		public static void AppendChildren(this Component component, params Component[] toAppends)
		{
			component.transform.AppendChildren(toAppends.Select(c => c.transform).ToArray());
		}

		public static void InsertChildAtIndex(this Component component, int index, Component toInsert)
		{
			component.transform.InsertChildAtIndex(index, toInsert.transform);
		}

		public static void InsertChildBeforeAnchor(this Component component, Component anchor, Component toInsert)
		{
			component.transform.InsertChildBeforeAnchor(anchor.transform, toInsert.transform);
		}

		public static void InsertChildAfterAnchor(this Component component, Component anchor, Component toInsert)
		{
			component.transform.InsertChildAfterAnchor(anchor.transform, toInsert.transform);
		}

		public static void InsertChildrenAtIndex(this Component component, int index, params Component[] toInserts)
		{
			component.transform.InsertChildrenAtIndex(index, toInserts.Select(c => c.transform).ToArray());
		}

		public static void InsertChildrenBeforeAnchor(this Component component, Component anchor, params Component[] toInserts)
		{
			component.transform.InsertChildrenBeforeAnchor(anchor.transform, toInserts.Select(c => c.transform).ToArray());
		}

		/// <summary>
		/// Switches the whole GameObject, not just this component, so the other components on it
		/// and its children follow.
		/// </summary>
		public static void Activate(this Component component)
		{
			component.gameObject.SetActive(true);
		}

		public static void Deactivate(this Component component)
		{
			component.gameObject.SetActive(false);
		}

		#endregion

		#region Transform Extension Methods

		public static void AppendChild(this Transform transform, Transform toAppend)
		{
			// Assigning parent makes the child the last of its new siblings; the three resets
			// below then clear the offset, scale and rotation it carried over, so it sits at the
			// parent's origin.
			toAppend.parent = transform;
			toAppend.localPosition = Vector3.zero;
			toAppend.localScale = Vector3.one;
			toAppend.localRotation = Quaternion.Euler(0, 0, 0);
		}

		public static void AppendChildren(this Transform transform, params Transform[] toAppends)
		{
			// Appended in array order, so the last element ends up as the final sibling; an empty
			// array does nothing.
			foreach (Transform toAppend in toAppends)
				transform.AppendChild(toAppend);
		}

		public static void InsertChildAtIndex(this Transform transform, int index, Transform toInsert)
		{
			// Reparenting first makes the object the last child, which is also where it stays when
			// the index is rejected below.
			toInsert.parent = transform;

			// childCount already counts the new child: with existing children a, b, index 1 gives
			// a, x, b, while index 5 or -1 leaves a, b, x.
			if (index < 0 || index >= transform.childCount)
				return;

			toInsert.SetSiblingIndex(index);
		}

		public static void InsertChildBeforeAnchor(this Transform transform, Transform anchor, Transform toInsert)
		{
			// The anchor's index is read after reparenting, so it reflects the list that now holds
			// the new child; the anchor is expected to be a child of this transform, since its
			// sibling index is used as a position here.
			toInsert.parent = transform;

			int anchorIndex = anchor.GetSiblingIndex();
			transform.InsertChildAtIndex(anchorIndex, toInsert);
		}

		public static void InsertChildAfterAnchor(this Transform transform, Transform anchor, Transform toInsert)
		{
			toInsert.parent = transform;

			int anchorIndex = anchor.GetSiblingIndex();
			// One past the anchor: with a, anchor, x after reparenting, index 1 + 1 = 2 keeps x
			// right after the anchor, and because x is counted the result never passes the last
			// index.
			transform.InsertChildAtIndex(anchorIndex + 1, toInsert);
		}

		public static void InsertChildrenAtIndex(this Transform transform, int index, params Transform[] toInserts)
		{
			// Consecutive indices keep array order: index 1 with [x, y] puts x at 1 and then y at
			// 2, right after x; elements whose index falls past the end stay appended in order.
			for (int i = 0; i < toInserts.Length; i++)
				transform.InsertChildAtIndex(index + i, toInserts[i]);
		}

		public static void InsertChildrenBeforeAnchor(this Transform transform, Transform anchor, params Transform[] toInserts)
		{
			// Each element goes directly before the anchor, which pushes the anchor along, so [x,
			// y] ends as x, y, anchor.
			foreach (Transform toInsert in toInserts)
				transform.InsertChildBeforeAnchor(anchor, toInsert);
		}

		/// <summary>
		/// The first T at or under this transform whose object is named name, inactive ones included.
		/// </summary>
		public static T FindComponentByName<T>(this Transform transform, string name) where T : Component
		{
			// Returns null when nothing matches; the search also covers this transform's own
			// object, and with several matches the first one returned wins.
			return transform.GetComponentsInChildren<T>(true).FirstOrDefault(c => c.name == name);
		}

		#endregion

		#region GameObject Extension Methods

		public static void AppendChild(this GameObject gameObject, GameObject toAppend)
		{
			gameObject.transform.AppendChild(toAppend.transform);
		}

		public static void AppendChildren(this GameObject gameObject, params GameObject[] toAppends)
		{
			gameObject.transform.AppendChildren(toAppends.Select(g => g.transform).ToArray());
		}

		public static void InsertChildAtIndex(this GameObject gameObject, int index, GameObject toInsert)
		{
			gameObject.transform.InsertChildAtIndex(index, toInsert.transform);
		}

		public static void InsertChildBeforeAnchor(this GameObject gameObject, GameObject anchor, GameObject toInsert)
		{
			gameObject.transform.InsertChildBeforeAnchor(anchor.transform, toInsert.transform);
		}

		public static void InsertChildAfterAnchor(this GameObject gameObject, GameObject anchor, GameObject toInsert)
		{
			gameObject.transform.InsertChildAfterAnchor(anchor.transform, toInsert.transform);
		}

		public static void InsertChildrenAtIndex(this GameObject gameObject, int index, params GameObject[] toInserts)
		{
			gameObject.transform.InsertChildrenAtIndex(index, toInserts.Select(g => g.transform).ToArray());
		}

		public static void InsertChildrenBeforeAnchor(this GameObject gameObject, GameObject anchor, params GameObject[] toInserts)
		{
			gameObject.transform.InsertChildrenBeforeAnchor(anchor.transform, toInserts.Select(g => g.transform).ToArray());
		}

		#endregion

		#region Object GameObject Extension Method(s)

		/// <summary>
		/// Each closed type T gets its own static dictionary keyed by GameObject, which starts as
		/// null.
		/// </summary>
		static class ComponentCache<T> where T : Component
		{
			public static Dictionary<GameObject, T> dictionary = null;
		}

		#endregion

		/// <summary>
		/// Adds the items one at a time in enumeration order through the collection's own Add, so
		/// duplicates and rejections follow that collection's rules.
		/// </summary>
		public static void Add<T>(this ICollection<T> collection, IEnumerable<T> items)
		{
			foreach (T item in items) collection.Add(item);
		}
	}
}
