/*
 * Shows four ranking panels as lists of RankHeadView slots: daily and weekly goddess, and daily
 * and weekly rich users. One network request through RankListManager.GetAllTopRankInNet fills all
 * four panels. It runs in Start and again on every ShiftIn while useLocalData is false. A failed
 * request leaves the views as they were. A successful response stores its version and fills each
 * panel from its own part of the response.
 */
using System.Collections.Generic;
using UnityEngine;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Common.Event;
using ZalvoLio.Cupid.Protocol;
using ZalvoLio.Cupid.Register;
using ZalvoLio.Data;
using ZalvoLio.Navigation;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Venus;
using ZalvoLio.Cupid.Data;
using PrefCode = ZalvoLio.Cupid.CommonPreferenCode;
using ZalvoLio.Cupid.Vip;

namespace ZalvoLio.Cupid.Manager
{
    public class RankPage : Page
    {
        private bool isDebug = false;
        private bool useLocalData = false;

        public List<RankHeadView> TodayGoddessImageList;

        public List<RankHeadView> WeekGoddessImageList;

        public List<RankHeadView> TodayRichManImageList;

        public List<RankHeadView> WeekRichManImageList;

        bool isFirstStart = true;

        /// <summary>
        /// Version of the last response applied, set by SetupRankVersion.
        /// </summary>
        private uint rankPageVersion;

        public RankPage()
        {
        }
        protected override void Start()
        {
            LoadDataInNet();
        }
        public override void ShiftIn()
        {
            if (useLocalData)
                LoadDataInLocal();
            else
            {
                LoadDataInNet();
            }
        }

        private void LoadDataInNet()
        {
            RankListManager.Instance.GetAllTopRankInNet(delegate(bool result, GetTopRankUserAllRsp rsp)
            {
                if (result)
                    HandlerTopRankRsp(rsp);
            });
        }

        private void SetupRankVersion(GetTopRankUserAllRsp rsp)
        {
            rankPageVersion = rsp.version;
        }

        private void LoadDataInLocal()
        {

        }

        private void HandlerTopRankRsp(GetTopRankUserAllRsp rsp)
        {
            SetupRankVersion(rsp);
            HandlerRankData(rsp.daily_goddess, TodayGoddessImageList);
            HandlerRankData(rsp.week_goddess, WeekGoddessImageList);
            HandlerRankData(rsp.daily_nabob, TodayRichManImageList);
            HandlerRankData(rsp.week_nabob, WeekRichManImageList);
        }

        private void HandlerRankData(RankUserList rankUserList, List<RankHeadView> imageList)
        {
            // A missing list, or one with no users, blanks every slot of that panel. user_list
            // itself is read without a null check.
            if (rankUserList == null || rankUserList.user_list.Count == 0)
            {
                ShowAllEmpty(imageList);
                return;
            }
            // The views past the last user of the ranking stay empty.
            for (int i = 0; i < imageList.Count; i++)
            {
                // Slot i gets user i with a one-based rank. With 3 users and 5 slots, slots 0 to 2
                // show ranks 1 to 3 and slots 3 and 4 are emptied. Users beyond the slot count are
                // not shown.
                if (i < rankUserList.user_list.Count)
                    imageList[i].RankHeadData = new RankHeadData { RankIndex = i + 1, UserInfo = rankUserList.user_list[i] };
                else
                    imageList[i].EmptyView();
            }
        }

        private void ShowAllEmpty(List<RankHeadView> imageList)
        {
            foreach (RankHeadView view in imageList)
                view.EmptyView();
        }
    }
}
