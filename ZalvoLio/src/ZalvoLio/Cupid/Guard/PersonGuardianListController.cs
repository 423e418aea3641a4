/*
 * Screen controller paging a DiamondInfo list for the ulong inner id given to Launch. It keeps a
 * begin index, a total, a batch size, a current-user flag that starts false, and the list view,
 * back button, item template and loading view. It implements IRecycle through OnRecycle.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Protocol;
using ZalvoLio.Venus.Data;
using ZalvoLio.Cupid.Common.UI;

namespace ZalvoLio.Cupid.Guard
{
	// 显示某人的守护天使列表的Controller
	public class PersonGuardianListController : Controller,IRecycle
	{
		private string fromScreen;
		private ulong innerId;
		private int beginIndex;
		private int totalGuard;
		// UI
		public UIListView guardianListView;
		public ButtonBehaviour backBehaviour;
		private List<DiamondInfo> diamondInfoList;
		private GameObject guardianListItem;
		private UIWidget loadingView;
		private bool isCurrentUser = false;

		/// <summary>
		/// Static and writable: one value of 20 shared by every instance.
		/// </summary>
		private static int BATCH_LOAD_NUMBER = 20;

		public static void Launch(string fromScreen, ulong innerId)
		{
		}

		void Awake()
		{
		}

		private void Back(object obj)
		{
		}

		public override void OnResume(System.Collections.Hashtable data)
		{
		}


		private void GetGuardianListOfPerson()
		{
		}

		private void GetMoreGuardianListOfPerson()
		{
		}

		private void CreateLoadingView()
		{
		}

		private void ClearLoadingView()
		{
		}

		//IRecycle接口需要
		public void OnRecycle()
		{
		}

		private void ShowListViewFoot()
		{
		}

	}
}
