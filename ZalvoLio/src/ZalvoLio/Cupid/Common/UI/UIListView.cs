/*
 * A scrolling list fed by callbacks. Init takes delegates for a row's widget, the row count and an
 * empty view. Rows live in a UIListViewTable under a UIScrollView, with optional header, footer
 * and top and bottom margins. The required BoxCollider and Rigidbody let trigger enter and exit
 * messages reach this component, since Unity only sends trigger events when one of the colliders
 * has a Rigidbody.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using ZalvoLio.Utilities;

namespace ZalvoLio.Cupid.Common.UI
{
	[RequireComponent(typeof(BoxCollider))]
	[RequireComponent(typeof(Rigidbody))]
	public class UIListView : MonoBehaviour
	{
		
		/// <summary>
		/// Receives a row position and a widget passed in as convertView, and returns the widget to
		/// show for that row.
		/// </summary>
		public delegate UIWidget GetView(int position, UIWidget convertView);
		
		public delegate int GetCount();
		
		public delegate UIWidget GetEmptyView();
		
		/// <summary>
		/// Gets a row's position and widget; PrepareToReleaseView is a public field, so callers may
		/// leave it null.
		/// </summary>
		public delegate void PrepareToReleaseViewAction(int position, UIWidget convertView);
		public PrepareToReleaseViewAction PrepareToReleaseView;
		
		public UIListViewTable table;
		public UIScrollView scrollView;
		public GameObject item;
		public int itemOriginalHeight;
		
		public int marginTop;
		public int marginBottom;

		private GetView			getViewCallback;
		private GetCount		getCountCallback;
		private GetEmptyView	getEmptyViewCallback;

		private List<Collider>	itemList;
		private Hashtable		displayItems;

		private UIWidget		emptyView;
		private UIWidget		header;
		private UIWidget		footer;
		
		public bool repositionBasedOnTarget = false;
		
		private int lastScrolledIndex;
		private bool inited = false;
		private int initFrame;
		private int lastFrame;
		/// <summary>
		/// Keyed by collider, so each collider has at most one entry.
		/// </summary>
		private Dictionary<Collider, int> frameCountMap = new Dictionary<Collider, int>();
		private int lastIndex;
		private BoxCollider boxCollider;

		void OnTriggerEnter(Collider other)
		{
			

		}

		void OnTriggerExit(Collider other)
		{
		}

		void Awake()
		{
		
		}

		void Update()
		{
		
		}

		private void expandBoxColliderSize()
		{
		
		}

		public void Init(GetView getViewCallback, GetCount getCountCallback, GetEmptyView getEmptyViewCallback)
		{
			
		}

		private void initHeaderAndFooter()
		{
			
		}

		public void notifyDataInsert(int number)
		{
		
		}

		public void notifyDataAppend(int number)
		{
		
		}

		public void notifyDataChanged(bool now = false)
		{
		
		}

		public void ScrollToChild(int index)
		{
		
		}

		public void setHeader(UIWidget headerView, bool now = false)
		{
			
		}

		public void setFooter(UIWidget footerView, bool now = false)
		{
			
		}

		private void showEmptyView(bool show)
		{
			
		}
		
		private void _OnPositionChange()
		{
		}

		/// <summary>
		/// Removes every row of the table at the end of the frame.
		/// </summary>
		public void Clear()
		{
			// Destroy only takes effect after the current frame's updates, so the rows stay in
			// table.transform while this loop runs and the enumeration is not disturbed. A
			// Reposition in the same frame still sees them.
			foreach (Transform row in table.transform)
				Destroy(row.gameObject);
		}

		public void Reposition()
		{
			// Hands the work to the table, whose Reposition is overridden by UIListViewTable.
			table.Reposition();
		}
	}
}
