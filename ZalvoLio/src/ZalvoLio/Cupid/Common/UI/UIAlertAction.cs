/*
 * Describes one button of an alert: a title, a UIAlertActionStyle, an optional Action handler and
 * an enabled flag. It derives from UnityEngine.Object, not from a component type.
 */
using System;
using UnityEngine;
using ZalvoLio.Layout;
using ZalvoLio.Cupid.Manager;

namespace ZalvoLio.Cupid.Common.UI
{
	public class UIAlertAction : UnityEngine.Object
	{
	
		private string mTitle;
		private UIAlertActionStyle mStyle;
		private Action mHandler;
		private bool mEnable;
		
		public UIAlertAction(string title, UIAlertActionStyle style, Action handler = null)
		{
		}
		
		public UIAlertAction(string title, Action handler)
		{
		}

		public bool enabled
		{
			set
			{
			}
		}
	}
}
