/*
 * Presents alerts from a queue of UIAlertController instances and keeps an AlertData copy of the
 * title, message and style of the one in view. The widget, frame layout and panel fields are
 * static, shared by every manager, as are the instance reference and the isPreseting flag.
 */
using UnityEngine;
using System.Collections.Generic;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Layout;

namespace ZalvoLio.Cupid.Common.UI
{	
	public class UIAlertManager : MonoBehaviour
	{
		private static UIWidget mWidget;
		private static FrameLayout mFrameLayout;
		private static UIPanel mPanel;
		
		private AlertData currentAlertData = null;
		
		private Queue<UIAlertController> mQueue;
		
		public static bool isPreseting;
		
		public UIAlertManager()
		{
		}
		
		private static UIAlertManager mInstance = null;
		
		void OnDestroy()
		{
			// Drops the static reference so it no longer points at this destroyed manager.
			mInstance = null;
		}
		
		public void PresentAlert(UIAlertController controller)
		{
		}
		
		public void CloseAlert(UIAlertController controller)
		{
		}
		
		private void PresetNext()
		{
		}
		
		private void initAlertData(UIAlertController controller)
		{
		}
	}
	
	public class AlertData
	{
		public string Title;
		public string Message;
		public UIAlertControllerStyle UiAlertControllerStyle;
	}
}
