/*
 * Screen controller holding paging state for a DiamondInfo list (a begin index, a total and a
 * batch size) with its list view, back button, item template, loading view and list footer. Launch
 * is static, so it needs no existing instance.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Protocol;
using ZalvoLio.Cupid.Common.UI;
using ZalvoLio.Venus.Data;

namespace ZalvoLio.Cupid.Guard
{
	public class OwnGuardianListController : Controller
	{
		private string fromScreen;

		private int beginIndex;
		private int totalGuard;
		// UI
		public UIListView guardianListView;
		public ButtonBehaviour backBehaviour;
		private List<DiamondInfo> diamondInfoList;
		private GameObject guardianListItem;
		private UIWidget loadingView;
		private GameObject listViewFoot;
		/// <summary>
		/// Static and writable: one value of 20 shared by every instance.
		/// </summary>
		private static int BATCH_LOAD_NUMBER = 20;

		public static void Launch (string fromScreen)
		{
		}

		void Awake ()
		{
		}

		private void ClearListViewFoot ()
		{
		}

		private void Back (object obj)
		{
		}

		public override void OnResume (System.Collections.Hashtable data)
		{
		}

		private void GetOwnGuardianList ()
		{
		} 

		private void GetMoreOwnGuardianList ()
		{
		}

		private void CreateLoadingView ()
		{
		}

		private void ClearLoadingView ()
		{
		}

		public void OnRecycle ()
		{
		}

		private void ShowListViewFoot ()
		{
		}
	}

}
