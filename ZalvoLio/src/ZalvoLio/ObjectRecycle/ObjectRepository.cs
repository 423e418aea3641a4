/*
 * A static registry of pooled objects, both of whose parts are assigned from outside: objects maps
 * a game object to a list of game objects, and objectPool is a parent transform. Release always
 * detaches an object from its parent, but destroys it only when it is a key with a non-empty list.
 * SetParentToObjectPool moves an object under the pool when it appears in any of the lists. The
 * child-release methods apply Release to each child of a transform.
 */
using System.Collections.Generic;
using UnityEngine;

namespace ZalvoLio.ObjectRecycle
{
	public class ObjectRepository
	{
		private static Transform s_objectPool = null;
		public static Transform objectPool
		{
			set
			{
				s_objectPool = value;
			}
		}

		private static Dictionary<GameObject, List<GameObject>> s_objects = null;
		public static Dictionary<GameObject, List<GameObject>> objects
		{
			set
			{
				s_objects = value;
			}
		}

		/// <summary>
		/// Without an objects map, or when toRelease is not a key with a non-null, non-empty list,
		/// the object is only detached and stays alive as a root object.
		/// </summary>
		public static void Release(GameObject toRelease)
		{
			if (toRelease != null)
			{
				if(toRelease.transform != null && toRelease.transform.parent != null)
				{
					toRelease.transform.parent = null;
				}
				if (s_objects != null)
				{
					List<GameObject> back_objects;
					if (s_objects.TryGetValue(toRelease, out back_objects) && back_objects != null && back_objects.Count > 0)
					{
						GameObject.Destroy(toRelease);
					}
				}
			}
		}

		/// <summary>
		/// Every list is searched. Nothing moves when objects or the pool is unset, or when
		/// toRelease appears in no list.
		/// </summary>
		public static void SetParentToObjectPool(GameObject toRelease)
		{
			if (toRelease != null)
			{
				if (s_objects != null)
				{
					foreach (List<GameObject> back_objects in s_objects.Values)
					{
						foreach (GameObject back_object in back_objects)
						{
							if (back_object == toRelease)
							{
								if(s_objectPool != null)
								{
									toRelease.transform.SetParent(s_objectPool);
								}
							}
						}
					}
				}
			}
		}

		public static void Release<T>(T toRelease) where T : Component
		{
			if (toRelease != null)
			{
				Release(toRelease.gameObject);
			}
		}
		/// <summary>
		/// 释放子对象
		/// </summary>
		/// <param name="trans"></param>
		public static void ReleaseChildren(Transform trans)
		{
			if (trans == null)
				return;
			if (s_objects != null)
			{
				// Children are walked from last to first because Release detaches each one, which
				// shifts later indices; with 3 children, i runs 2, 1, 0 and none is skipped.
				for (int i = trans.childCount - 1; i >= 0; --i)
				{
					Transform childTrans = trans.GetChild(i);
					if (childTrans != null)
					{
						GameObject child = childTrans.gameObject;
						Release(child);
					}
				}
			}
		}
		/// <summary>
		/// 释放子对象
		/// </summary>
		/// <param name="trans"></param>
		public static void ReleaseChildWithoutBatching(Transform trans)
		{
			if (trans == null)
				return;
			if (s_objects != null)
			{
				// The same backward walk as ReleaseChildren, for the same reason.
				for (int i = trans.childCount - 1; i >= 0; --i)
				{
					Transform childTrans = trans.GetChild(i);
					if (childTrans != null)
					{
						GameObject child = childTrans.gameObject;
						Release(child);
					}
				}
			}
		}

		/// <summary>
		/// A plain copy of original under parent; it is not recorded in objects.
		/// </summary>
		public static Object InstantiateWithoutBatching(Object original, Transform parent)
		{
			return Object.Instantiate(original, parent);
		}
	}
}
