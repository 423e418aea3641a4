using System;
using System.Collections.Generic;
using UnityEngine;

namespace ZalvoLio.Navigation
{
	#region PageShiftTrigger
	[ExecuteInEditMode]
	public abstract class PageShiftTrigger : MonoBehaviour
	{
		public event PropertyChanged<Visit> DestinationChanged;

		#region Serialized Fields
		[SerializeField]
		private Visit m_destination;
		[SerializeField]
		private bool m_shiftOnClick;
		[SerializeField]
		private bool m_shiftOnDoubleClick;
		#endregion

		#region Property
		public virtual Visit destination
		{
			get
			{
				return this.m_destination;
			}
			set
			{
				if (value != this.m_destination)
				{
					this.OnDestinationChanged(this.m_destination, value);
				}
			}
		}
		#endregion

		protected virtual void OnDestinationChanged(Visit originalValue, Visit newValue, object tag = null)
		{
			this.m_destination = newValue;
		}

		public virtual void Shift()
		{
		}

		#region Callback of NGUI, must be {"internal", "protected"} protection level.
		protected internal void OnClick()
		{
			this.Shift();
		}

		protected internal void OnDoubleClick()
		{
		}

		protected internal void Awake()
		{
			if (this.m_destination == null)
			{
#if NGUI
				Debug.LogFormat("尚未对{0}定位目的页面", this.gameObject.name);
#else
				Debug.LogWarningFormat("尚未对{0}定位目的页面", this.gameObject.name);
#endif
			}
		}

		protected internal void OnDestroy()
		{
			if (this.DestinationChanged != null)
			{
				foreach (var handler in this.DestinationChanged.GetInvocationList())
				{
					this.DestinationChanged -= (PropertyChanged<Visit>)handler;
				}
			}
		}
		#endregion
	}
	#endregion

	#region TabBar
	[ExecuteInEditMode]
	public class TabBar : PageAccessory
	{
		public event PropertyChanged<TabBarItem> selectedItemChanged;
		
		//Alias m_selectedItem
		public TabBarItem selectedItem
		{
			set
			{
				if (this.m_selectedItem != value)
				{
					this.OnSelectedItemChanged(this.m_selectedItem, value);
				}
			}
		}
		private static Dictionary<string, TabBar> s_indexeds = null;

		#region Serialized Fields
		[SerializeField]
		private string m_id;

		[SerializeField]
		private string m_parentId;

		[SerializeField]
		private TabBarItem m_selectedItem;

		[SerializeField]
		private ZalvoLio.Layout.BoxModel m_tabBarItemsContainer;
		#endregion

		protected internal override void OnPageChanged(Page originalValue, Page newValue, object tag = null, ShiftMode shiftMode = default(ShiftMode))
		{
			base.OnPageChanged(originalValue, newValue);
			TabBarPage tabBarPage = newValue as TabBarPage;
			if (tabBarPage != null)
			{
				tabBarPage.content = this.m_tabBarItemsContainer as ZalvoLio.Layout.ContainerModel;
			}
		}

		protected virtual void OnSelectedItemChanged(TabBarItem originalItem, TabBarItem newItem, object tag = null)
		{
			if (originalItem != null)
			{
				originalItem.Unselect();
			}
			this.m_selectedItem = newItem;
			if (this.m_selectedItem != null)
			{
				this.m_selectedItem.Select();
				((Navigator)GetComponentInParent(typeof(Navigator))).Goto(this.m_selectedItem.destination);
			}
			if (this.selectedItemChanged != null)
			{
				this.selectedItemChanged(originalItem, newItem);
			}
		}

		#region Callback of NGUI, must be {"internal", "protected"} protection level.
		protected virtual void Awake()
		{
			if (this.m_id != null && this.m_id.Length > 0)
			{
				if (s_indexeds == null)
				{
					s_indexeds = new Dictionary<string, TabBar>();
				}
				s_indexeds.Add(this.m_id, this);
			}
		}

		protected virtual void OnDestroy()
		{
			if (this.m_id != null && this.m_id.Length > 0)
			{
				s_indexeds.Remove(this.m_id);
			}

			if (this.selectedItemChanged != null)
			{
				foreach (var handler in this.selectedItemChanged.GetInvocationList())
				{
					this.selectedItemChanged -= (PropertyChanged<TabBarItem>)handler;
				}
			}
		}
		#endregion
	}
	#endregion

	#region TabBarItem
	[ExecuteInEditMode]
	public class TabBarItem : PageShiftTrigger
	{
		public event PropertyChanged<bool> selectedChanged;

		//Alias m_selected
		public bool selected
		{
			set
			{
				if (value != this.m_selected)
				{
					this.OnSelectedChanged(this.m_selected, value);
				}
			}
		}

		private static Dictionary<Visit, List<TabBarItem>> s_ofVisits = null;

		#region Serialized Fields
		[SerializeField]
		private UISprite m_imageSprite = null;

		[SerializeField]
		private UILabel m_textLabel = null;

		[SerializeField]
		private bool m_selected = false;
		#endregion

		[NonSerialized]
		private TabBar m_tabBar = null;

		private ZalvoLio.StateManagement.StateManager stateManager;
		
		public void Select()
		{
			this.selected = true;
		}

		public void Unselect()
		{
			this.selected = false;
		}

		protected override void OnDestinationChanged(Visit originalValue, Visit newValue, object tag)
		{
			if (s_ofVisits == null)
			{
				s_ofVisits = new Dictionary<Visit, List<TabBarItem>>();
			}
			List<TabBarItem> tabBarItems = null;
			if (originalValue != null && s_ofVisits.TryGetValue(originalValue, out tabBarItems))
			{
				tabBarItems.Remove(this);
			}
			if (newValue != null)
			{
				if (s_ofVisits.TryGetValue(newValue, out tabBarItems))
				{
					tabBarItems.Add(this);
				}
				else
				{
					s_ofVisits[newValue] = new List<TabBarItem>();
					s_ofVisits[newValue].Add(this);
				}
			}
			base.OnDestinationChanged(originalValue, newValue, tag);
		}

		protected virtual void OnSelectedChanged(bool originalValue, bool newValue, object tag = null)
		{
			this.m_selected = newValue;
			if (this.m_tabBar != null)
			{
				if (this.m_selected)
				{
					this.m_tabBar.selectedItem = this;
				}
			}
			
			if (this.selectedChanged != null)
			{
				this.selectedChanged(originalValue, newValue);
			}
		}

		#region Overrides
		public override void Shift()
		{
			this.Select();
		}
		#endregion

		#region Callback of NGUI, must be {"internal", "protected"} protection level.
		protected internal void OnClick()
		{
			this.Select();
			this.Shift();
		}
		protected internal void Awake()
		{
			base.Awake();
			if (this.m_tabBar == null)
			{
				this.m_tabBar = this.GetComponentInParent(typeof(TabBar)) as TabBar;
			}
		}
		protected internal void OnDestroy()
		{
			base.OnDestroy();
			if (this.selectedChanged != null)
			{
				foreach (var handler in this.selectedChanged.GetInvocationList())
				{
					this.selectedChanged -= (PropertyChanged<bool>)handler;
				}
			}
		}
		#endregion
	}
	#endregion

	#region TweenShiftProgress
	public class TweenShiftProgress : global::UITweener
	{
		private Navigator m_navigator;
		private bool m_started = false;
		protected override void OnUpdate(float factor, bool isFinished)
		{

		}
	}
	#endregion
}
