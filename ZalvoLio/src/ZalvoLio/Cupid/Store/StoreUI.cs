using System.Collections;
using UnityEngine;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.PopupTips;

namespace ZalvoLio.Cupid.Store
{
	/// <summary>
	/// The store's root: of its elements (its children) it shows the one holding the controller
	/// named, and the loading view while a store request runs.
	/// </summary>
	public class StoreUI : MonoBehaviour
	{
		private bool mIsLoading;

		/// <summary>
		/// Hides the other elements and resumes the controller named, which shows itself.
		/// </summary>
		public void ShowElementByName(string name)
		{
			foreach (Controller element in GetComponentsInChildren<Controller>(true))
			{
				if (element.name != name)
					continue;
				foreach (Transform child in transform)
					child.gameObject.SetActive(element.transform.IsChildOf(child));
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
