/*
 * Shows the notification feeds and lets the user clear them. Each resume requests the feeds; the
 * reply shifts the page in, drops feeds without an author nickname and builds one
 * NearbyMessageItem row per feed. It then records the highest feed ID and resets the red dot. The
 * clear button asks for confirmation before sending the clear request, and that reply empties the
 * list and the rows. FeedsInfoSort orders feeds by ascending feeds_id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Common.UI;
using ZalvoLio.DataPresentation;
using ZalvoLio.Navigation;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Utilities;
using ZalvoLio.Venus.Data;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Venus.Component;
using ZalvoLio.Venus.Request;


namespace ZalvoLio.Cupid.Nearby
{
    /// <summary>
    /// Lists the notification feeds and handles the request to clear them all.
    /// </summary>
    public class NearbyMessageController : Controller, IRequestDataInterface<GetFeedsRsp>, IRequestDataInterface<ClearFeedsRsp>
    {
        public UIListView listView;
        public GameObject NearbyItem;
        public ButtonBehaviour BackButton;
        public ButtonBehaviour ClearButton;

        private GameObject mEmptyMessageGO;
        /// <summary>
        /// Set only by OnSuccess(GetFeedsRsp). The clear reply and ClearReddotState both read it,
        /// so they expect a feeds reply to have come first.
        /// </summary>
        private List<FeedsInfo> mMessageList;
        private int mFeedsType;
        /// <summary>
        /// The 7 is a page size for feeds.
        /// </summary>
        private int mPageMaxNum = 7;
        /// <summary>
        /// Only grows. For example, with 30 stored, a last entry of 42 raises it to 42, while a
        /// last entry of 20 leaves it at 30.
        /// </summary>
        private UInt64 mLocalMaxFeedID;
        private UInt64 mlocalMinFeedID;
        private string mSaveFeedsMsgKey = "";
        /// <summary>
        /// Set after a non-empty feeds reply and reset once ClearReddotState has cleared the red
        /// dot.
        /// </summary>
        private bool mIsGetNewFeeds = false;
        private UIWidget loadingView;

        void Awake()
        {
            ClearButton.onClick = OnClearFeeds;
            BackButton.onClick = OnBackButton;
        }

        void OnClearFeeds(object obj)
        {
            //询问用户是否清空消息
            // Clearing happens only after the user confirms.
            Popup.ShowDialog("确定要清空所有消息么？", "清空", "取消", yes => { if (yes) ClearServerFeeds(); }, Color.black);
        }

        void OnBackButton(object obj)
        {
            // An empty table resets the red dot before leaving the page.
            ZalvoLioCupidDataManager.GetInstance().RedDotListData.UpdateData(new Hashtable());
            ZalvoLioCupidFacade.GetInstance().GetPageManager().BackPage();
        }

        public void OnStart()
        {
        }

        public void OnEnd()
        {
        }
        //清空消息
        void ClearServerFeeds()
        {
            // The reply returns through this controller's IRequestDataInterface<ClearFeedsRsp>
            // methods, OnSuccess or OnFailed.
            ZalvoLioCupidGateManager.Instance.ClearFeedsReq(this);
        }
        //清空消息的回调
        public void OnSuccess(ClearFeedsRsp result)
        {
            // The list is empty after this, so ClearReddotState returns at once and leaves
            // mLocalMaxFeedID and the red dot as they were.
            mMessageList.Clear();
            listView.Clear();
            ClearReddotState();
        }
        void OnDestroy()
        {
        }

        public void OnFailed(MsgInfo msgInfos)
        {

        }

        public override void OnResume(Hashtable data)
        {
            ZalvoLioCupidFacade gameFacade = ZalvoLioCupidFacade.GetInstance();
            ZalvoLioCupidGateManager gateManager = gameFacade.GetGateManager();

            // Feeds are fetched again on every resume. The page itself is shifted in only when the
            // reply reaches OnSuccess(GetFeedsRsp).
            gateManager.GetFeedsReq(0, this);

        }

        private void ClearReddotState()
        {
            // An empty list has no last entry to read, so it returns early.
            if (mMessageList.Count == 0)
            {
                return;
            }
            //更新最大消息ID
            if (mMessageList[mMessageList.Count - 1].feeds_id > mLocalMaxFeedID)
            {
                mLocalMaxFeedID = mMessageList[mMessageList.Count - 1].feeds_id;
            }

            //如果拉去过更新的消息，则清除小红点
            if (mIsGetNewFeeds)
            {
                mIsGetNewFeeds = false;
                ZalvoLioCupidDataManager.GetInstance().RedDotListData.UpdateData(new Hashtable());
            }
        }

        public void OnSuccess(GetFeedsRsp result)
        {
            // The page is shifted in on every reply, even one that ends up with no rows.
            ZalvoLioCupidFacade.GetInstance().GetPageManager().ShiftInPage(EPageID.NEARBY_MESSAGE_PAGE, false, null);
            mMessageList = result.feeds_info_list;
            //过滤掉作者不存在的的信息
            mMessageList = mMessageList.Where(t => null != t.author_info && null != t.author_info.nickname && "" != t.author_info.nickname).ToList();
            // The rows of an earlier resume go: each feed has one row.
            listView.Clear();

            // If every feed was filtered out, the method returns before mIsGetNewFeeds is set, so
            // the red dot is not cleared.
            if (mMessageList.Count == 0)
            {
                return;
            }
            foreach (FeedsInfo item in mMessageList)
            {
                GameObject newItem = (GameObject)Instantiate(NearbyItem);
                // Each row is parented under the list's table, and setting data fills it through
                // NearbyMessageItem's setter.
                newItem.transform.parent = listView.table.transform;
                newItem.GetComponent<NearbyMessageItem>().data = item;
            }
            // One reposition after all rows are added, not once per row.
            listView.Reposition();
            // The flag is set just before the call, so a non-empty load clears the red dot
            // straight away.
            mIsGetNewFeeds = true;
            ClearReddotState();
        }
        //等待状态
        public void CreateLoadingView()
        {
            ZalvoLioCupidFacade gameFacade = ZalvoLioCupidFacade.GetInstance();

            GameObject mainPanel = gameFacade.GetPrefabLibrary().getPrefab(PrefabName.MAIN_PANEL);

            // Only one loading view is made; later calls keep the existing one.
            if (loadingView == null)
            {
                GameObject view = Instantiate(ZalvoLioCupidFacade.GetInstance().loadingViewPrefab) as GameObject;
                loadingView = view.GetComponent<UIWidget>();
            }
        }

        public void ClearLoadingView()
        {
            // Needs CreateLoadingView to have run first. The view is deactivated, not destroyed,
            // so loadingView stays set.
            loadingView.gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// 根据FeedsID排列消息条的顺序类
    /// </summary>
    public class FeedsInfoSort : FeedsInfo, IComparer<FeedsInfo>
    {
         public FeedsInfoSort()
            : base()
        {

        }

        #region IComparer<FeedsInfo> 成员

        /// <summary>
        /// Sorts by ascending feeds_id; for example, 5 against 9 gives -1. Using comparisons
        /// instead of subtraction avoids a wrong sign from UInt64 differences cast to int.
        /// </summary>
        public int Compare(FeedsInfo x, FeedsInfo y)
        {
            if (x.feeds_id > y.feeds_id)
            {
                return 1;
            }
            else if (x.feeds_id == y.feeds_id)
            {
                return 0;
            }
            else
                return -1;
        }

        #endregion
    }
}
