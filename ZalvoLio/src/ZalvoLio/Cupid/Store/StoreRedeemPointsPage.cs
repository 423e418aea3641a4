/*
 * Declares a navigation page that receives responses for three request types (a coin-to-flower
 * exchange, a gift list and a present list) through IRequestDataInterface. Each response type has
 * its own OnSuccess overload, while the page has a single OnStart, OnEnd and OnFailed. The
 * inspector wires in the cash-out button, the exchange popup, labels, an item prefab, a role
 * object, a second page and two containers. A version number and a cash-out flag are kept as page
 * state.
 */
using UnityEngine;
using System.Collections.Generic;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Venus.Manager;

using Cupid = ZalvoLio.Cupid.Protocol;
using Venus = ZalvoLio.Venus.Data;
using VenusProtocol = ZalvoLio.Protocol.Venus;
using ZalvoLio.Data;
using ZalvoLio.Venus.Data;

namespace ZalvoLio.Cupid.Store
{
    /// <summary>
    /// 兑换界面
    /// </summary>
    public class StoreRedeemPointsPage : ZalvoLio.Navigation.Page,
                                      IRequestDataInterface<VenusProtocol.ExchangeCoinToFlowerRsp>,
                                         IRequestDataInterface<VenusProtocol.GetGiftListRsp>,
                                         IRequestDataInterface<VenusProtocol.GetPresentListRsp>
    {
        /// <summary>
        /// A compile-time constant, so every instance shares the same key string; its name pairs it
        /// with the gift list version kept in mVersion.
        /// </summary>
        private const string STORE_GIFT_LIST_VERSION_KEY = "store_gift_list_version_key";

        #region unity脚本变量
        /// <summary>
        /// SerializeField lets Unity's inspector fill these private fields from the scene or
        /// prefab; until then each is null.
        /// </summary>
        [SerializeField]
        private ButtonBehaviour CashOutButton = null;       //兑现按钮

        [SerializeField]
        private ExchangePopupSelect ExchangePopupSelect;

        [SerializeField]
        private UILabel RedeemPointLabel = null;

        [SerializeField]
        private UILabel MaxFlowersCountToRedeemLabel = null;

        [SerializeField]
        private GameObject ExchageItem = null;

        [SerializeField]
        private GameObject ExchangeRole = null;

        /// <summary>
        /// The same SerializeField attribute written with its full namespace; it behaves the same
        /// as the short form.
        /// </summary>
        [UnityEngine.SerializeField]
        private ZalvoLio.Navigation.Page ExchangeQBPage;

        [SerializeField]
        private GameObject CashOutContainer;

        [SerializeField]
        private GameObject RoleContainer;

        #endregion

        /// <summary>
        /// Unsigned 64-bit, so it cannot hold a negative version; it starts at zero.
        /// </summary>
        private ulong mVersion;

        /// <summary>
        /// Starts false until something sets it.
        /// </summary>
        private bool mIsShowCashOut;

        /// <summary>
        /// Unity calls Awake before Start, and calls Start before the first frame update on an
        /// enabled object.
        /// </summary>
        void Awake()
        {

        }

        void Start()
        {
        }

        /// <summary>
        /// 初始化可兑换红心
        /// </summary>
        private void InitRedHeartCount()
        {

        }

        /// <summary>
        /// Takes the chosen entry as a string key/value pair, the same shape ShowExchangeConfirm
        /// receives.
        /// </summary>
        private void Submit(KeyValuePair<string, string> selected)
        {
           
        }

        

        /// <summary>
        /// 页面返回
        /// </summary>
        public override void Resume()
        {
            

        }

        void OnDestory()
        {
            
        }


        /// <summary>
        /// 展示兑换角色
        /// </summary>
        /// <param name="presentList"></param>
        private void ShowExchangeRole(List<VenusProtocol.PresentListItem> presentList)
        {
            
        }

        /// <summary>
        /// 兑现
        /// </summary>
        private void OnCashOut(object obj)
        {
           
        }

        /// <summary>
        /// 设置兑现按钮的状态
        /// </summary>
        private void SetCashOutButtonState(bool flag)
        {
            
        }

        #region Venus.IRequestDataInterface<ExchangeCoinToFlowerRsp>
        /// <summary>
        /// C# binds this one public method to OnStart in all three implemented interfaces, so every
        /// request type shares it.
        /// </summary>
        public void OnStart()
        {
        }

        /// <summary>
        /// Shared across the three interfaces in the same way as OnStart.
        /// </summary>
        public void OnEnd()
        {
        }

        /// <summary>
        /// 请求成功
        /// </summary>
        public void OnSuccess(VenusProtocol.ExchangeCoinToFlowerRsp result)
        {
            
        }

        /// <summary>
        /// 获取角色数据成功
        /// </summary>
        public void OnSuccess(VenusProtocol.GetPresentListRsp result)
        {
           
        }

        /// <summary>
        /// 获取可供兑换的礼品成功
        /// </summary>
        public void OnSuccess(VenusProtocol.GetGiftListRsp result)
        {
            
        }

        /// <summary>
        /// 请求失败
        /// </summary>
        public void OnFailed(MsgInfo msgInfos)
        {
        }
        #endregion

        /// <summary>
        /// Gets the same key/value pair shape as Submit.
        /// </summary>
        private void ShowExchangeConfirm(KeyValuePair<string, string> selected)
        {
        }

        /// <summary>
        /// Receives the user together with the DataStorage.Single it came from.
        /// </summary>
        private void OnCurrentUserChanged(LoggedInUser user, ZalvoLio.Data.DataStorage.Single from)
        {
        }
    }
}
