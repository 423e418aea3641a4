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
		#endregion

		#region Property
		public object pageData
		{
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
		#endregion
		#region Methods
		public void RecyclePage()
		{
		}
		#endregion
	}
}
