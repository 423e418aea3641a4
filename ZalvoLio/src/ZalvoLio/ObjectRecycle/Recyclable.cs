/*
 * Links an instance to its prefab component. Setting prefab makes sure the prefab's object list
 * exists and adds this instance's game object to it. Destroying the instance removes that game
 * object from the list again.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace ZalvoLio.ObjectRecycle
{
	public partial class Recyclable : MonoBehaviour
	{
		public bool isStayWhenRelease = false;

		[NonSerialized]
		private Recyclable m_prefab = null;

		//Alias m_prefab
		public Recyclable prefab
		{
			// The value must not be null, because _Recycle and the list are reached through it.
			set
			{
				this.m_prefab = value;
				this.m_prefab._Recycle();
				this.m_prefab.m_gameObjects.Add(this.gameObject);
			}
		}

		//Alias m_instanceCount
		public int instanceCount
		{
			get
			{
				return this.m_instanceCount;
			}
			protected set
			{
				this.m_instanceCount = value;
			}
		}

		[SerializeField]
		private int m_capacity = 2;

		[NonSerialized]
		private List<GameObject> m_gameObjects;
		private int m_instanceCount = 0;

		/// <summary>
		/// Makes the prefab's list ready to take an instance.
		/// </summary>
		private void _Recycle()
		{
			if (this.m_gameObjects == null)
			{
				this.m_gameObjects = new List<GameObject>();
			}
		}

		/// <summary>
		/// Only an instance whose prefab was set removes itself; the prefab's own list is left as
		/// it is.
		/// </summary>
		protected internal void OnDestroy()
		{
			if (m_prefab != null)
			{
				m_prefab.m_gameObjects.Remove(this.gameObject);
			}
		}
	}
}
