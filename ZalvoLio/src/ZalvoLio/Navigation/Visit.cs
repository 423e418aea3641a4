using System;
using System.Collections.Generic;
using LitJson;
using UnityEngine;

namespace ZalvoLio.Navigation
{
	/// <summary>
	/// Visit object describe a wish to go to a target page with a specified navigation information,
	/// and use this object to derive other class like trigger.
	/// For example, PageNavigtor object navigate a concreate Visit to travelling among the pages.
	/// </summary>
	[Serializable]
	public class Visit
	{
		/// <summary>
		/// In some conditions we should hidden a page rather than dispose it.
		/// </summary>
		private static Dictionary<Page, Page> s_recycledPages = new Dictionary<Page, Page>();

		#region Serialized Fields
		[SerializeField]
		private string m_pageId;

		[SerializeField]
		private string m_pagePath;

		[SerializeField]
		private Page m_pagePrefab;

		[SerializeField]
		private string m_pageDataJson;

		[SerializeField]
		private bool m_historyAffecting;

		[SerializeField]
		private ShiftMode m_shiftMode;
		#endregion

		#region Constructors
		public Visit(string pagePath, object pageData = null, bool historyAffecting = true, string pageId = null, ShiftMode shiftMode = ShiftMode.Translatory)
		{
			m_pagePath = pagePath;
			m_pageData = pageData;
			m_historyAffecting = historyAffecting;
			m_pageId = pageId;
			m_shiftMode = shiftMode;
		}

		public Visit(Page pagePrefab, object pageData = null, bool historyAffecting = true, string pageId = null, ShiftMode shiftMode = ShiftMode.Translatory)
		{
			this.m_pagePrefab = pagePrefab;
			m_pageData = pageData;
			m_historyAffecting = historyAffecting;
			m_pageId = pageId;
			m_shiftMode = shiftMode;
		}
		#endregion

		#region Fields
		[NonSerialized]
		private object m_pageData;

		[NonSerialized]
		private Page m_page;

		[NonSerialized]
		private Navigator m_navigator;

		[NonSerialized]
		private int m_displayIndex;
		#endregion

		#region Property
		public object pageData
		{
			get { return this.m_pageData; }
			set
			{
				this.m_pageData = value;
				if (this.m_pageData != null && this.m_pageData is IJsonable)
				{
#if NGUI || UNITY_IPHONE || UNITY_ANDROID
					this.m_pageDataJson = JsonMapper.ToJson(this.m_pageData);
#endif
				}
				else
				{
					this.m_pageDataJson = null;
				}
			}
		}

		/// <summary>
		/// The navigator whose children the visit's page joins when it has no parent yet.
		/// </summary>
		public Navigator navigator
		{
			set { m_navigator = value; }
		}

		public string id
		{
			get { return m_pageId; }
			set { m_pageId = value; }
		}

		public Page pagePrefab
		{
			get { return m_pagePrefab; }
		}

		public ShiftMode shiftMode
		{
			get { return m_shiftMode; }
		}

		/// <summary>
		/// The place in the navigator's history, counted from 1; 0 for a visit never pushed.
		/// </summary>
		public int displayIndex
		{
			get { return m_displayIndex; }
			set { m_displayIndex = value; }
		}
		#endregion
		#region Methods
		/// <summary>
		/// The page comes from the prefab (loaded from the path when no prefab is set): a page
		/// recycled from it is taken back, a prefab that is live in the scene is shown itself, and
		/// otherwise a copy is made. The visit's data goes to the page before it shifts in.
		/// </summary>
		public void TriggerShiftIn()
		{
			if (m_page == null)
			{
				if (m_pagePrefab == null)
					m_pagePrefab = Resources.Load(m_pagePath, typeof(Page)) as Page;
				if (s_recycledPages.TryGetValue(m_pagePrefab, out m_page))
					s_recycledPages.Remove(m_pagePrefab);
				else
					m_page = m_pagePrefab.gameObject.activeInHierarchy ? m_pagePrefab : (Page)UnityEngine.Object.Instantiate(m_pagePrefab);
				if (m_navigator != null && m_page.transform.parent == null)
					m_navigator.AppendChild(m_page);
			}
			m_page.gameObject.SetActive(true);
			if (m_pageData != null)
				m_page.data = m_pageData;
			m_page.TriggerShiftIn();
		}

		public void TriggerShiftOut()
		{
			m_page.TriggerShiftOut();
			RecyclePage();
		}

		public void TriggerPause()
		{
			m_page.TriggerPause();
		}

		public void TriggerResume()
		{
			m_page.TriggerResume();
		}

		/// <summary>
		/// The page is hidden rather than destroyed and kept for the next visit of the same
		/// prefab; this visit takes it back from there when it shifts in again.
		/// </summary>
		public void RecyclePage()
		{
			m_page.gameObject.SetActive(false);
			s_recycledPages[m_pagePrefab] = m_page;
			m_page = null;
		}
		#endregion
	}
}
