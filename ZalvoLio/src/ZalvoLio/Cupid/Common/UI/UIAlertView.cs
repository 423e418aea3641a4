/*
 * The on-screen alert: title and message labels, an action container, a background sprite and box
 * model, and a content widget. Show and Hide each take an optional completion callback, and
 * onClose is a public hook.
 */
using System;
using UnityEngine;
using ZalvoLio.Layout;

namespace ZalvoLio.Cupid.Common.UI
{
	public class UIAlertView : MonoBehaviour
	{
		public UILabel titleLabel;
		public UILabel messageLabel;
		public UIAlertActionContainer actionContainer;
		public UIAlertControllerStyle controllerStyle;
		public System.Action onClose;
		[SerializeField] private UISprite m_background;
		[SerializeField] private BoxModel m_selfBoxModel;
		public UIWidget contentView;
		
		private UIWidget mWidget;
		
		private TweenPosition mActionSheetTween;
		
		public UIAlertView()
		{
		}
		
		void Start()
		{
			// The object must have a direct child named Mask; Start routes that child's clicks to
			// OnMaskClick.
			UIEventListener uiEventListener = UIEventListener.Get(this.transform.Find("Mask").gameObject);
			uiEventListener.onClick = go => OnMaskClick();
		}
		
		public void Show(System.Action showDone = null)
		{
		}
		
		public void Hide(System.Action hideDone = null)
		{
		}

		public void OnClose()
		{
		}
		
		public void OnMaskClick()
		{
		}
	}
}
