using UnityEngine;
using System.Linq;
using ZalvoLio;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Common.Event;
using ZalvoLio.DataPresentation;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Venus.FriendsIntimacy;
using ZalvoLio.Venus.TalentExhibition;
using ZalvoLio.Protocol.Cupid;
using ZalvoLio.Cupid.Data;
using ZalvoLio.Data;


namespace ZalvoLio.Cupid.Manager
{
    /// <summary>
    /// List view model for one rank type, loaded in pages of EACH_PAGE_NUMBER entries with a
    /// version and local data count tracked per load.
    /// </summary>
    public class RankListViewModel : ListViewModel
    {
        /// <summary>
        /// Page size for each load and load-more request.
        /// </summary>
        private const int EACH_PAGE_NUMBER = 15;
        public GameObject RankListItem;
        public RankType CurrentRankType;
        /// <summary>
        /// Once set, load-more requests are expected to stop; startIndex, totalNumber and the two
        /// loading flags track the paging state beside it.
        /// </summary>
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

        }

        private void HandlerLoadResult(GetTopRankUserRsp rsp, bool firstTime)
        {

        }

        private void SetupListViewState()
        {

        }

        public override void LoadMore()
        {

        }
    }
}
