/*
 * Static entry points for popups, tips, dialogs and toasts, backed by one persistent Popup
 * instance. Awake keeps the first instance across scene loads and destroys the game object of any
 * later one. OnDestroy clears the static reference only when the instance going away is the one
 * that was kept. ShowDialog builds a confirm dialog through PopupDialogManager and then relabels
 * its buttons.
 */
using System;
using ZalvoLio.Cupid.PopupTips;
using UnityEngine;

namespace ZalvoLio.Cupid.Common
{
	/// <summary>
	/// Popup.
	/// </summary>
	public class Popup : MonoBehaviour
	{
		private static bool isModalView = false;

		private static Popup _current;

		public GameObject popupObject;
		public GameObject popupPanel;

		private static PopupTopTipController popupTopTipController;

		public static void Tutorial (GameObject target, string text, float textOffsetY, bool cloudUp, bool withIcon, float holeOffsetX, float holeOffsetY,
		                             float cloudOffsetX, float arrowOffsetX, float arrowOffsetRotation)
		{
		}
		
		/// <summary>
		/// Same as Show(popup, true): the status bar colour flag defaults to true.
		/// </summary>
		public static void Show (GameObject popup)
		{
			Show (popup, true);
		}
		
		public static void Show (GameObject popup, bool wantsToChangeStatusBarColor)
		{
		}
		
		/// <summary>
		/// Same as ShowModelView(popup, true): the status bar colour flag defaults to true.
		/// </summary>
		public static void ShowModelView (GameObject popup)
		{
			ShowModelView (popup, true);
		}
		
		public static void ShowModelView (GameObject popup, bool wantsToChangeStatusBarColor)
		{
		}
		
		public static void CloseModalView()
		{
		}
		
		public static void Close ()
		{
		}
		
		#region Dialog ---------------------------------------------
		
		public static void Tips (string message, string label)
		{
		}
		
		public static void Tips (string message)
		{
		}
		
		public static void Tips (string message, bool wantsToChangeStatusBarColor)
		{
		}
		
		public static void Tips (string message, DialogCallBack callback)
		{
		}
		
		public static void Tips (string message, string label, DialogCallBack callback, bool wantsToChangeStatusBarColor)
		{
		}
		
		public static void Tips (string message, DialogCallBack callback, bool wantsToChangeStatusBarColor)
		{
		}
		
		public static void ModalTips (string message)
		{
		}
		
		public static void ModalTips (string message, Action callback)
		{
		}
		
		/// <summary>
		/// Creates the confirm dialog with a null first argument plus the message and callback,
		/// then overwrites the captions on its yes and no buttons with the given labels.
		/// </summary>
		public static void ShowDialog(string message, string yesLabel, string noLabel, DialogCallBack callback, Color labelColor)
		{
			PopupDialog dialog = PopupDialogManager.ShowConfirmDialog(null, message, callback);
			dialog.yesButton.ButtonText.text = yesLabel;
			dialog.noButton.ButtonText.text = noLabel;
		}
		
		public static void ShowDialog (string message, string yesLabel, DialogCallBack callback)
		{
		}
		
		public static void ShowDialog (string message, string yesLabel, string noLabel, DialogCallBack callback, bool wantsToChangeStatusBarColor, Color labelColor)
		{
		}
		#endregion
		
		#region Toast ----------------------
		
		public static void Toast (string message)
		{
		}
		
		public static void Toast (string message, bool wantsToChangeStatusBarColor)
		{
		}

		public static void Toast (string message, float time)
		{
		}

		public static void Toast (string message, OnToastClick onClickCallback)
		{
		}

		public static void Toast (string message, float time, bool wantsToChangeStatusBarColor)
		{
		}
		
		public static void Toast (string message, float time, bool wantsToChangeStatusBarColor, OnToastClick callback)
		{
		}
		
		#endregion

		// Use this for initialization
		void Awake ()
		{
			// The first Popup to wake becomes the shared instance and survives scene loads. Any
			// later one destroys its own game object, so at most one Popup stays alive through
			// Awake.
			if (_current == null)
			{
				_current = this;
				GameObject.DontDestroyOnLoad(_current);
				return;
			}
			
			GameObject.Destroy(gameObject);
		}
		
		void OnDestroy ()
		{
			// Only the kept instance clears the statics. A duplicate destroyed in Awake reaches
			// here with _current pointing at another instance and leaves it alone.
			if (_current == this)
			{
				GameObject.DestroyObject(this.gameObject);
				_current.popupObject = null;
				_current.popupPanel = null;
				_current = null;
			}
		}
	}
}
