/*
 * Loads the first page of a ranking for CurrentRankType from the network and turns it into list
 * items. Load resets startIndex to 0, sets the state to Loading and asks RankListManager for up to
 * EACH_PAGE_NUMBER users from that index. The callback passes a successful response to
 * HandlerLoadResult, which replaces items and sets Loaded; a failed request sets Failed.
 */
using UnityEngine;
using System.Linq;
using ZalvoLio;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Common.Event;
using ZalvoLio.DataPresentation;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Cupid.Data;
using ZalvoLio.Data;


namespace ZalvoLio.Cupid.Manager
{
    public class RankListViewModel : ListViewModel
    {
        private const int EACH_PAGE_NUMBER = 15;
        public GameObject RankListItem;
        public RankType CurrentRankType;
        private bool IsAllLoaded = false;
        private uint startIndex = 0;
        private uint totalNumber;
        private uint currentVersion = 0;
        private uint localDataCount = 0;
        private bool isLoading = false;
        private bool isLoadingMore = false;

        private void Awake()
        {
        }

        private void LoadLocalData()
        {

        }

        private void HandlerLocalResult(GetTopRankUserRsp rsp)
        {

        }

        private void InitVersion(GetTopRankUserRsp rsp)
        {

        }

        public override void Load(DataStorage from)
        {
            startIndex = 0;
            state = DataState.Loading;
            RankListManager.Instance.GetTopRankListInNet(CurrentRankType, startIndex, EACH_PAGE_NUMBER, delegate(bool result, GetTopRankUserRsp rsp)
            {
                if (result)
                    HandlerLoadResult(rsp, true);
                else
                    state = DataState.Failed;
            });
        }

        /// <summary>
        /// startIndex is also the rank counter: it is incremented before each user, so a page of 15
        /// fetched from 0 gets RankIndex 1 to 15 and leaves startIndex at 15. The items list is
        /// replaced, not appended to.
        /// </summary>
        private void HandlerLoadResult(GetTopRankUserRsp rsp, bool firstTime)
        {
            // The server lists the users in rank order from the asked index on.
            items = rsp.list.user_list.Select(user => new RankItemData { RankIndex = ++startIndex, UserName = user.base_user_info.nick }).ToList();
            state = DataState.Loaded;
        }

        private void SetupListViewState()
        {

        }

        public override void LoadMore()
        {

        }
    }
}
