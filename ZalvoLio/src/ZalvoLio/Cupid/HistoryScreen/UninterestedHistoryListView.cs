/*
 * Backs a history screen list of HistoryPerson entries. It holds the list widget, a row template,
 * a tip label and a loading widget. It takes the fetched list through the IRequestDataInterface
 * callbacks: OnSuccess gets the data and OnFailed gets a MsgInfo.
 */
using System.Collections.Generic;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Common.Event;
using ZalvoLio.Cupid.Common.UI;
using ZalvoLio.Cupid.Data;
using ZalvoLio.Venus.Data;
using ZalvoLio.Venus.Manager;
using UnityEngine;
using ZalvoLio.UnityNetwork;

namespace ZalvoLio.Cupid.HistoryScreen
{
	/// <summary>
	/// Disliked-history list; it mirrors InterestedHistoryListView.
	/// </summary>
	public class UninterestedHistoryListView : MonoBehaviour, IRequestDataInterface<List<HistoryPerson>>
	{
        public UIListView listView;
        public GameObject historyItemView;
        public UILabel getFriedTipLabel;

        private List<HistoryPerson> historyPersonList;
        private UIWidget loadingView;
        /// <summary>
        /// Set when a friend change means the list must be redrawn.
        /// </summary>
        private bool isDataChanged = false;
        private bool isForceUpdated = false;
        /// <summary>
        /// Seconds accumulated in FixedUpdate, used to pace refreshes.
        /// </summary>
        private float passedTime = 0.0f;

        protected virtual void Awake()
        {
        }

        void Start()
        {
        }

        /// <summary>
        /// Unity calls FixedUpdate at the fixed physics timestep, not once per rendered frame, so
        /// passedTime grows in fixed steps.
        /// </summary>
        void FixedUpdate()
        {
        }
		
		void OnItemClickEvent(object sender, FriendChangedEventArgs e)
		{
			
		}


		public void OnStart()
		{
		}
		
		public void OnEnd()
		{
		}
		
		/// <summary>
		/// Receives the fetched HistoryPerson list as the success callback of
		/// IRequestDataInterface.
		/// </summary>
		public void OnSuccess(List<HistoryPerson> result)
		{
		}

        void NotifyListChanged(List<HistoryPerson> result)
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
