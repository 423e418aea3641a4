/*
 * Declares a MonoBehaviour with four heart-purchase buttons and a heart count label. It implements
 * IRequestDataInterface<BuyStarRsp> to receive the start, end, success and failure of a purchase
 * request, and has a handler for purchase-heart events.
 */
using Cupid = ZalvoLio.Cupid.Protocol;
using Venus = ZalvoLio.Venus.Data;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Data;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Venus.Manage;
using UnityEngine;
using ZalvoLio.Venus.Data;
using ZalvoLio.UnityNetwork;

namespace ZalvoLio.Venus.Store
{
    public class StoreRedHeartUI : MonoBehaviour, ZalvoLio.Venus.Data.IRequestDataInterface<ZalvoLio.Cupid.Protocol.BuyStarRsp>
    {
        /// <summary>
        /// Error codes named for too few diamonds and bad parameters; both are compile-time ints.
        /// </summary>
        private const int BUY_STAR_DIAMON_NOT_ENOUGH = 1102001;
        private const int BUY_STAR_PARAM_ERROR = 1102004;

        public ButtonBehaviour BuyFiftyBtn;

        public ButtonBehaviour OneHundredBtn;

        public ButtonBehaviour TwoHundredBtn;

        public ButtonBehaviour ThreeHundredBtn;

        public UILabel heartCount;

        /// <summary>
        /// Held in a field so the same delegate instance stays available after it is created.
        /// </summary>
        private PurchaseHeartEventHandler onPurchaseHeartEventHandler;

        /// <summary>
        /// An int starting at zero.
        /// </summary>
        private int mBuyHeartNum;

        void Awake()
        {
        }

        void Start()
        {
        }

        private void InitHeartCount()
        {
        }

        void OnPurchaseHeartEventHandler(object sender, PurchaseHeartEventArgs eventargs)
        {
        }

        private void OnBuyThreeHunderd(object obj)
        {
        }

        private void OnBuyTwoHunderd(object obj)
        {
        }

        private void OnBuyOneHunderd(object obj)
        {
        }

        private void OnBuyFifty(object obj)
        {
        }

        void OnEnable()
        {
        }

        /// <summary>
        /// Takes both a product id and the diamond cost as ints.
        /// </summary>
        private void BuyRedHeart(int productId, int costDiamond)
        {
        }

        void OnDestroy()
        {
        }

        #region Venus.IRequestDataInterface<BuyStarRsp> 成员
        public void OnStart()
        {
        }

        public void OnEnd()
        {
        }

        /// <summary>
        /// 请求成功
        /// </summary>
        public void OnSuccess(ZalvoLio.Cupid.Protocol.BuyStarRsp result)
        {
        }

        /// <summary>
        /// 请求失败
        /// </summary>
        public void OnFailed(MsgInfo msgInfos)
        {
        }

        /// <summary>
        /// errorCode is an int, the same type as the two constants above, so it can be compared
        /// with them directly.
        /// </summary>
        private void OnPurchaseHeartResult(ZalvoLio.Protocol.Venus.AllUserInfo userInfo, int errorCode)
        {
        }

        #endregion
    }
}
