/*
 * List component that takes a List<HistoryPerson> through the request callback interface (OnStart,
 * OnEnd, OnSuccess, OnFailed) and holds the list view, an item template, a tip label and a loading
 * view. Two flags, both false at start, mark changed data and a forced server update, and a float
 * for passed time starts at 0.
 */
using System.Collections.Generic;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Common.Event;
using ZalvoLio.Cupid.Common.UI;
using ZalvoLio.Cupid.Data;
using ZalvoLio.Cupid.Manager;
using ZalvoLio.Venus.Data;
using ZalvoLio.Venus.Manager;
using UnityEngine;
using ZalvoLio.UnityNetwork;

namespace ZalvoLio.Cupid.HistoryScreen
{
	public class InterestedHistoryListView : MonoBehaviour, IRequestDataInterface<List<HistoryPerson>>
	{
		private static string TAG = null;
        public UIListView listView;
        public GameObject historyItemView;
        public UILabel getFriendTipLabel;

        private List<HistoryPerson> historyPersonList;
        private UIWidget loadingView;
        private bool isDataChanged = false;
        private bool isForceUpdatedFromServer = false;
        private float passedTime = 0.0f;

        protected virtual void Awake()
        {
        }

		void OnItemClickEvent(object sender, FriendChangedEventArgs e)
		{
		}

        /// <summary>
        /// Unity calls FixedUpdate on the fixed timestep rather than once per frame.
        /// </summary>
        void FixedUpdate()
        {
        }

		public void OnStart()
		{
		}


		public void OnEnd()
		{
		}

		public void OnSuccess(List<HistoryPerson> result)
		{
		}

		private void NotifyListChanged(List<HistoryPerson> result)
		{

		}

		public void OnFailed(MsgInfo msgInfo)
		{
		}

		public void CreateLoadingView()
		{
			
		}
		
		public void ClearLoadingView()
		{
		}
	}

}
