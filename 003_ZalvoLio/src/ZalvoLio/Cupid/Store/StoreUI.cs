using System.Collections;
using UnityEngine;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.PopupTips;

namespace ZalvoLio.Cupid.Store
{
	/// <summary>
	/// The store's root: shows one of its elements (the controllers below it, by object name) at a
	/// time and the loading view while a store request runs.
	/// </summary>
	public class StoreUI : MonoBehaviour
	{
		private Controller mCurrent;
		private bool mIsLoading;

		public bool isLoading
		{
			get { return mIsLoading; }
		}

		/// <summary>
		/// Hides the element shown before and resumes the one named, which shows itself.
		/// </summary>
		public void ShowElementByName(string name)
		{
			foreach (Controller element in GetComponentsInChildren<Controller>(true))
			{
				if (element.name != name)
					continue;
				if (mCurrent != null && mCurrent != element)
					mCurrent.gameObject.SetActive(false);
				mCurrent = element;
				element.OnResume(new Hashtable());
				return;
			}
			Debug.LogWarning("StoreUI: no element named " + name);
		}

		public void setLoadingStatus(bool loading)
		{
			mIsLoading = loading;
		}

		public void CreateLoadingView()
		{
			PopupLoadingManager.ShowLoadingDialog();
		}

		public void ClearLoadingView()
		{
			PopupLoadingManager.HideLoadingDialog();
		}
	}
}
