/*
 * Models an alert as data: title, message, preferred style and a list of UIAlertAction entries. It
 * also holds the UIAlertView that shows the alert and an onNotifyClose hook. The parameterless
 * constructor is private, so callers must give at least a title and a style.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using ZalvoLio.Cupid.Manager;

namespace ZalvoLio.Cupid.Common.UI
{
	public class UIAlertController 
	{
		private static GameObject m_UIAlertViewPrefab;
		
		public System.Action onNotifyClose;
		
		string m_Title;
		string m_Message;
		UIAlertControllerStyle m_PreferredStyle;
		List<UIAlertAction> m_actions;
		
		public UIAlertView view;
		
		private UIAlertController()
		{
		}
		
		public UIAlertController(string title, string message, UIAlertControllerStyle preferredStyle)
		{
		}
		
		public UIAlertController(string title, UIAlertControllerStyle preferredStyle)
		{
		}

		private void ManagerText()
		{
		}

		public string title
		{
			set
			{
				// The value is stored before ManagerText runs, so the text update sees the new
				// title. The message setter follows the same order.
				m_Title = value;
				ManagerText();
			}
		}

		public string message
		{
			set
			{
				m_Message = value;
				ManagerText();
			}
		}
		
		public void AddAction(UIAlertAction action)
		{
		}
		
		public void OnNotifyClose()
		{
		}
	}
}
