/*
 * Keeps at most one loading view: showing again reuses it and only replaces its message, and
 * hiding destroys it and clears the reference that IsShowing reads.
 */
using UnityEngine;

namespace ZalvoLio.Cupid.PopupTips
{
	/// <summary>
	/// The one loading view over the interface: shown until hidden.
	/// </summary>
	public static class PopupLoadingManager
	{
		private static PopupLoadingView sLoadingView;

		public static bool IsShowing
		{
			get { return sLoadingView != null; }
		}

		public static PopupLoadingView ShowLoadingDialog(string message = null)
		{
			if (sLoadingView == null)
			{
				GameObject view = new GameObject("PopupLoading");
				GameObject root = ZalvoLio.Venus.UIManager.Instance.uiRoot;
				if (root != null)
					view.transform.parent = root.transform;
				sLoadingView = view.AddComponent<PopupLoadingView>();
			}
			sLoadingView.message = message;
			return sLoadingView;
		}

		public static void HideLoadingDialog()
		{
			if (sLoadingView == null)
				return;
			Object.Destroy(sLoadingView.gameObject);
			// Cleared here because Destroy takes effect later in the frame, so a show that follows
			// at once builds a fresh view.
			sLoadingView = null;
		}
	}
}
