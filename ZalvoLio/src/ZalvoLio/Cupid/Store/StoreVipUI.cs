/*
 * Shows the expiry dates of the three VIP levels and buys VIP with diamonds. The expiry labels are
 * filled from the session's user info whenever the object is enabled, started or given prices.
 * SetVipInfo hands over the price list that each buy dialog needs, and SetFaildState switches to
 * the failure panel. A tap opens a dialog for that level; on confirm, a BuyVipReq goes out with
 * this object receiving its start, end, success and failure calls. A successful purchase updates
 * the session and the labels, while a goods-list reply only warms up in-app purchases for the VIP
 * items it lists.
 */
using UnityEngine;
using ZalvoLio.Venus.Data;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Protocol.Venus;
using System.Collections.Generic;
using ZalvoLio.Cupid.PopupTips;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Cupid.Protocol;
using Stream = ZalvoLio.Venus.Service.Stream;
using System.Collections;
using ZalvoLio.Cupid.Plugins.IAPComponent;
using ZalvoLio.Cupid.Network.Request;

namespace ZalvoLio.Cupid.Store {
    public class StoreVipUI : Common.Controller, IRequestDataInterface<BuyVipRsp>,IRequestDataInterface<GetGoodListRsp>{
        public ButtonBehaviour vip3Btn;
        public ButtonBehaviour vip2Btn;
        public ButtonBehaviour vip1Btn;
        
        public UILabel vip3ExpireTime;
        public UILabel vip2ExpireTime;
        public UILabel vip1ExpireTime;
        
        public GameObject vipDiscountView;
        
        public GameObject FaildGo;
        
        public ButtonBehaviour BackBtn;
        
        private const int BUY_VIP_DIAMON_NOT_ENOUGH = 1102001;
        private const int BUY_VIP_PARAM_ERROR = 1102004;
        private const int BUY_VIP_PRICE_CHANGE = 1102006;
        
        /// <summary>
        /// Level and month of the last confirmed purchase, read back from the buy dialog.
        /// </summary>
        private int mCurBuyLevel;
        private int mCurBuyMonth;
        private StoreVipDiscount mVip3DiscountCom;
        private StoreVipDiscount mVip2DiscountCom;
        private StoreVipDiscount mVip1DiscountCom;
        
        private List<VipPrice> mVipPriceList;
        /// <summary>
        /// Set by SetFaildState and cleared by SetVipInfo; Start skips the label refresh while it
        /// is set.
        /// </summary>
        private bool mIsGetFaild = false;
        
        void Awake() {
            BackBtn.onClickCallback = OnBackButton;
            vip1Btn.onClickCallback = OnVip1Btn;
            vip2Btn.onClickCallback = OnVip2Btn;
            vip3Btn.onClickCallback = OnVip3Btn;
        }
        
        private void OnBackButton(object obj)
        {
            gameObject.SetActive(false);
        }
        
        private void Start()
        {
            // Both panels start hidden; SetVipInfo shows the discount panel and SetFaildState the
            // failure one.
            vipDiscountView.SetActive(false);
            FaildGo.SetActive(false);
            if (!mIsGetFaild) {
                updateVipInfo();
            }
        }
        
        private void updateVipInfo()
        {
            // Each VipInfo in the session updates the label of its level; UpdateExpireTime ignores
            // levels outside 1 to 3.
            var userInfo = Stream.Current.GetService("sso").GetMetadata<ZalvoLio.Cupid.Protocol.AllUserInfo>();
           
            foreach (VipInfo vipInfo in userInfo.vip_info) {
                UpdateExpireTime(vipInfo);
            }
        }
        
        public override void OnResume(Hashtable data)
        {
            base.OnResume(data);
            gameObject.SetActive(true);
        }
        
        /// <summary>
        /// vipList is indexed by position, not by level: entry 0 goes to the level 1 button, entry
        /// 1 to level 2 and entry 2 to level 3, so it needs at least three entries or the indexing
        /// throws.
        /// </summary>
        public void SetVipInfo(List<VipPrice> vipList)
        {
            mIsGetFaild = false;
            vipDiscountView.SetActive(true);
            mVipPriceList = vipList;
            mVip3DiscountCom = vip3Btn.GetComponent<StoreVipDiscount>();
            mVip3DiscountCom.setData(vipList[2]);
            mVip2DiscountCom = vip2Btn.GetComponent<StoreVipDiscount>();
            mVip2DiscountCom.setData(vipList[1]);
            mVip1DiscountCom = vip1Btn.GetComponent<StoreVipDiscount>();
            mVip1DiscountCom.setData(vipList[0]);
            updateVipInfo();
        }
        
        public void SetFaildState()
        {
            mIsGetFaild = true;
            vipDiscountView.SetActive(false);
            FaildGo.SetActive(true);
        }
        
        /// <summary>
        /// Unity calls OnEnable before Start and on every reactivation, such as the SetActive(true)
        /// in OnResume, so the labels follow the session each time the view is shown.
        /// </summary>
        void OnEnable() {
            updateVipInfo();
        }
        private void showBuyVipView(int level)
        {
            string yesLabel = "立刻购买";
            // Until SetVipInfo has supplied prices, a tap does nothing.
            if(mVipPriceList != null){
                 // dialog is declared before the call so the callback can read the chosen level,
                 // month and cost back from it; the callback runs only after the user answers, by
                 // which time dialog is assigned.
                 VipBuyDialogController dialog = null;
                 dialog = PopupDialogManager.ShowVipBuyDialog(level, mVipPriceList,yesLabel,(flag)=>
                    {
                    if(flag == true){
                        mCurBuyLevel = dialog.getVipLevel();
                        mCurBuyMonth = dialog.getMonth();
                        BuyVip(mCurBuyLevel, mCurBuyMonth, dialog.getCost());
                    }
                }); 
            }
           
        }
        
        private void OnVip1Btn(object obj)
        {
            showBuyVipView(1);
        }
        
        private void OnVip2Btn(object obj)
        {
            showBuyVipView(2);
        }
        
        private void OnVip3Btn(object obj)
        {
            showBuyVipView(3);
        }
        
        private void UpdateExpireTime(VipInfo info)
        {
            // expire_time is Unix seconds: 0 blanks the label, and any other value shows the local
            // date, e.g. 86400 gives 1970/01/02 at a zero UTC offset.
            switch ((uint)info.level)
            {
                case 3:
                    if (info.expire_time != 0)
                        vip3ExpireTime.text = System.DateTimeOffset.FromUnixTimeSeconds(info.expire_time).ToLocalTime().ToString("yyyy/MM/dd");
                    else
                        vip3ExpireTime.text = "";
                    break;
                case 2:
                    if (info.expire_time != 0)
                        vip2ExpireTime.text = System.DateTimeOffset.FromUnixTimeSeconds(info.expire_time).ToLocalTime().ToString("yyyy/MM/dd");
                    else
                        vip2ExpireTime.text = "";
                    break;
                case 1:
                    if (info.expire_time != 0)
                        vip1ExpireTime.text = System.DateTimeOffset.FromUnixTimeSeconds(info.expire_time).ToLocalTime().ToString("yyyy/MM/dd");
                    else
                        vip1ExpireTime.text = "";
                    break;
            }
        }
        
        private void CreateLoadingView()
        {
            // The loading view belongs to a StoreUI on this same object; without one the call does
            // nothing.
            StoreUI storeui = GetComponent<StoreUI>();
            if (storeui != null) {
                storeui.setLoadingStatus(true);
                storeui.CreateLoadingView();
            }
        }
        
        private void ClearLoadingView()
        {
            StoreUI storeui = GetComponent<StoreUI>();
            if (storeui != null) {
                storeui.setLoadingStatus(false);
                storeui.ClearLoadingView();
            }
        }
        
        private void BuyVip(int vipLev, int monthNum, int costDiamond)
        {
            // Logs a statistics event carrying the diamond cost and level before the request is
            // sent.
            FunplusStat.event_5055(1, System.String.Empty, System.String.Empty, System.String.Empty, costDiamond, vipLev);
            var vipBuyer = new BuyVipReq { level = vipLev, month = monthNum, diamond_num = costDiamond };
            // This object receives the request's callbacks through
            // IRequestDataInterface<BuyVipRsp>: OnStart and OnEnd drive the loading view, and
            // OnSuccess and OnFailed handle the reply.
            new TMRequestHelper<BuyVipReq, BuyVipRsp>().Request(vipBuyer, this);
        }
        
        #region net callback
        
        public void OnStart() {
            CreateLoadingView();
        }

        public void OnEnd() {
            ClearLoadingView();
        }

        public void OnSuccess(BuyVipRsp result) {
             PopupDialogManager.ShowTipsDialog("Vip购买成功");
             // The broadcast carries the balance returned by the server, so listeners get the
             // value after the purchase.
             MessageBroadcaster.Send (this, CommonConst.NOTIFY_USER_DIAMOND_BALANCE_CHANGE, result.diamond_num);
             // The session keeps the new balance and VIP grants, and whoever shows them hears of it.
             var session = Stream.Current.GetService("sso").GetMetadata<ZalvoLio.Cupid.Protocol.AllUserInfo>();
             session.diamond_num = result.diamond_num;
             session.vip_info.Clear();
             session.vip_info.AddRange(result.vipinfo_list);
             EventManager.GetInstance().OnPersonalDataChanged();
             // Only levels present in the reply are rewritten; unlike UpdateExpireTime, an
             // expire_time of 0 is formatted as a date here rather than blanked.
             foreach (var vipInfo in result.vipinfo_list) {
                        switch ((uint)vipInfo.level) {
                            case 1:
                                vip1ExpireTime.text = System.DateTimeOffset.FromUnixTimeSeconds(vipInfo.expire_time).ToLocalTime().ToString("yyyy/MM/dd");
                                break;
                            case 2:
                                vip2ExpireTime.text = System.DateTimeOffset.FromUnixTimeSeconds(vipInfo.expire_time).ToLocalTime().ToString("yyyy/MM/dd");
                                break;
                            case 3:
                                vip3ExpireTime.text = System.DateTimeOffset.FromUnixTimeSeconds(vipInfo.expire_time).ToLocalTime().ToString("yyyy/MM/dd");
                                break;
                        }
                    }
    
            
        }

        public void OnFailed(MsgInfo msgInfos) {
            int errorCode = msgInfos.ErrorCode;
            // Only the not-enough-diamonds code shows a message, a top-up dialog whose answer is
            // ignored; any other failure shows nothing here.
            if (errorCode == BUY_VIP_DIAMON_NOT_ENOUGH)
                PopupDialogManager.ShowGotoChargeTopUpDialog("提示", "钻石余额过低，请购买钻石后再购买VIP", (flag) => {
                });
        }

        public void OnSuccess(GetGoodListRsp result)
        {
            // Keyed by vip_level, so a later entry of the same level replaces an earlier one.
            Dictionary<uint, VipPrice> dictCommondity = new Dictionary<uint, VipPrice>();
            foreach (VipPrice goods in result.good_list.vip_list)
                dictCommondity[goods.vip_level] = goods;
            // Each of the three VIP items is warmed up only if the list has it; these prices are
            // not passed to SetVipInfo.
            if(dictCommondity.ContainsKey(CommodityId.VIP_3)) {
                 var vip3Goodid = dictCommondity[CommodityId.VIP_3];
                 IAPManager.current.WarmUp(vip3Goodid);
            }
           
            if(dictCommondity.ContainsKey(CommodityId.VIP_2)) {
                 var vip2Goodid = dictCommondity[CommodityId.VIP_2];
                 IAPManager.current.WarmUp(vip2Goodid);
            }
            
            if(dictCommondity.ContainsKey(CommodityId.VIP_1)) {
                var vip1Goodid = dictCommondity[CommodityId.VIP_1];
                IAPManager.current.WarmUp(vip1Goodid);
            }
        }

        #endregion
    }
}
