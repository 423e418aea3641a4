using System;
using UnityEngine;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Cupid.Manager;

namespace ZalvoLio.Cupid
{
	public class StatusBar : MonoBehaviour
	{
		/// <summary>
		/// The handler is static, so it is shared by every StatusBar.
		/// </summary>
		private static OnTapStatusBarEvent OnTap;
		
		// Use this for initialization
		void Awake()
		{
			// Subscribed once, by the first StatusBar to wake.
			if (OnTap == null)
			{
				OnTap = new OnTapStatusBarEvent(_OnTap);
				EventManager.GetInstance().onTapStatusBarEventHandler += StatusBar.OnTap;
			}
			
			// The native status bar is started once, however many StatusBar objects wake.
			if (!NativeStatusBar.IsStarted)
			{
				NativeStatusBar.Start();
			}
		}
		
		/// <summary>
		/// A tap on the status bar scrolls the page shown back to its top.
		/// </summary>
		private static void _OnTap(object sender, EventArgs args)
		{
			if (ZalvoLio.Navigation.Navigator.top != null)
				ZalvoLio.Navigation.Navigator.top.ScrollToTop();
		}
	}
}
