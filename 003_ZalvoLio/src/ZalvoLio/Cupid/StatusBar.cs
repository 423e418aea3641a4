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
			OnTap = new OnTapStatusBarEvent(_OnTap);
			EventManager.GetInstance().onTapStatusBarEventHandler += StatusBar.OnTap;
			
			// The native status bar is started once, however many StatusBar objects wake.
			if (!NativeStatusBar.IsStarted)
			{
				NativeStatusBar.Start();
			}
		}
		
		private static void _OnTap(object sender, EventArgs args)
		{
		}
	}
}
