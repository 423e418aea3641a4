/*
 * A list item view that raises Selected or Unselected when OnSelected or OnUnselected is called,
 * keeping subscribers in two private delegates. HierarchicalSelectionRecognizer calls one of these
 * on each observer under it.
 */
using System;
using ZalvoLio.DataPresentation;
using UnityEngine;

namespace ZalvoLio.Utilities
{
	public class HierarchicalSelectionObserver : ListItemView
	{
		public event Action Selected
		{
			add
			{
				this.m_selectedObject += value;
			}
			remove
			{
				this.m_selectedObject -= value;
			}
		}

		public event Action Unselected
		{
			add
			{
				this.m_unselectedObject += value;
			}
			remove
			{
				this.m_unselectedObject -= value;
			}
		}

		private Action m_selectedObject;
		
		private Action m_unselectedObject;

		public virtual void OnSelected()
		{
			if(this.m_selectedObject != null)
			{
				this.m_selectedObject();
			}
		}

		public virtual void OnUnselected()
		{
			if (this.m_unselectedObject != null)
			{
				this.m_unselectedObject();
			}
		}

		protected virtual void Awake()
		{}

		protected virtual void Start()
		{}
	}
}
