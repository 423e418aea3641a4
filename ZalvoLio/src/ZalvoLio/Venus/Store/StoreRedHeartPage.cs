/*
 * Declares a store page with five fixed in-app product ids and matching quantities. It holds
 * buttons for share, comment and continuous-login rewards, five purchase buttons and point and tip
 * labels. Through IRequestDataInterface<ShareGiveRsp> it receives the start, end, success and
 * failure of a share-give request. Two static dialog callbacks and two static result handlers sit
 * alongside the instance handlers for buying, rewards, user changes and IAP messages.
 */
using UnityEngine;
using ZalvoLio.Navigation;
using ZalvoLio.UnityNetwork;
using Cupid = ZalvoLio.Cupid.Protocol;
using Venus = ZalvoLio.Venus.Data;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Data;
using ZalvoLio.Venus;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Venus.Manage;
using ZalvoLio.Venus.Data;

namespace ZalvoLio.Venus.Store
{
    public class StoreRedHeartPage : Page, IRequestDataInterface<ShareGiveRsp>
    {
        //platform -- id map
        private const string PRODUCT_A_iD = "com.dordemex.ilianpu.600gold";
        /// <summary>
        /// Products A to E each pair with the NUM constant of the same letter, and each id ends in
        /// that number; for example B ends in 1200 and PRODUCT_B_NUM is 1200.
        /// </summary>
        private const string PRODUCT_B_iD = "com.dordemex.ilianpu.1200gold";
        private const string PRODUCT_C_iD = "com.dordemex.ilianpu.10000gold";
        private const string PRODUCT_D_iD = "com.dordemex.ilianpu.20300gold";
        private const string PRODUCT_E_iD = "com.dordemex.ilianpu.33600gold";

        //product num
        private const int PRODUCT_A_NUM = 600;
        private const int PRODUCT_B_NUM = 1200;
        private const int PRODUCT_C_NUM = 10000;
        private const int PRODUCT_D_NUM = 20300;
        private const int PRODUCT_E_NUM = 33600;

        private const int CONTINUE_LOGIN_REWARD_DAY = 5;

        /// <summary>
        /// Each button and label starts null until Unity assigns it from the scene or prefab.
        /// </summary>
        [SerializeField]
        public ButtonBehaviour ShareRewardButton = null;

        [SerializeField]
        public ButtonBehaviour CommentRewardButton = null;

        [SerializeField]
        public ButtonBehaviour ContinuousRewardButton = null;

        [SerializeField]
        public UILabel GlobalPointLabel = null;

        [SerializeField]
        public ButtonBehaviour BuyRedHeartA = null;

        [SerializeField]
        public ButtonBehaviour BuyRedHeartB = null;

        [SerializeField]
        public ButtonBehaviour BuyRedHeartC = null;

        [SerializeField]
        public ButtonBehaviour BuyRedHeartD = null;

        [SerializeField]
        public ButtonBehaviour BuyRedHeartE = null;

        [SerializeField]
        public UILabel ShareTipsLabel = null;

        [SerializeField]
        public UILabel CommentTipsLabel = null;

        /// <summary>
        /// The field has the same name as its type; C# works out from context which one is meant.
        /// </summary>
        public PayPlatform PayPlatform;

        private RewardType mRewardType;

        /// <summary>
        /// An int starting at zero.
        /// </summary>
        private int mTotalFlowerNum;

        void Start()
        {
        }

        private void InitRedHeartCount()
        {

        }

        private void InitIAP()
        {

        }

        /// <summary>
        /// useDefault is passed by ref, so a value the handler writes is seen by the caller after
        /// it returns.
        /// </summary>
        void onShareSuccess(SendFlowerType type, ref bool useDefault)
        {

        }

        /// <summary>
        /// OnStart and OnEnd fill the IRequestDataInterface&lt;ShareGiveRsp&gt; contract, together
        /// with OnSuccess and OnFailed.
        /// </summary>
        public void OnStart()
        {
        }

        public void OnEnd()
        {
        }

        /// <summary>
        /// 请求成功
        /// </summary>
        public void OnSuccess(ShareGiveRsp result)
        {
        }

        public void OnFailed(MsgInfo msgInfos)
        {
        }

        private void PopupWithHeart(int numOfHeart)
        {
        }

        /// <summary>
        /// 分享奖励
        /// </summary>
        private void OnShareReward(object obj)
        {

        }

        public override void Resume()
        {

        }

        private void ShowRewardState()
        {
        }

        /// <summary>
        /// 评论赠送
        /// </summary>
        private void OnCommentReward(object obj)
        {

        }

        /// <summary>
        /// Takes the product as an int, not as one of the string id constants.
        /// </summary>
        private void BuyRedHeart(int productItem)
        {

        }

        private void UpdateUserInfo()
        {

        }

        private void OnContinuousReward(object obj)
        {

        }


        private void SetContinuousButtonState(bool flag)
        {
        }

        /// <summary>
        /// Each of OnBuyA to OnBuyE takes a single object argument, the same shape as the reward
        /// button handlers.
        /// </summary>
        private void OnBuyA(object obj)
        {

        }

        private void OnBuyB(object obj)
        {

        }

        private void OnBuyC(object obj)
        {

        }

        private void OnBuyD(object obj)
        {

        }

        private void OnBuyE(object obj)
        {

        }

        /// <summary>
        /// Static, so every instance of the page shares one value.
        /// </summary>
        static DialogCallBack sFirstDialogCallBack;
        static DialogCallBack sSecondDialogCallBack;
        private void OnCurrentUserChanged(LoggedInUser user, ZalvoLio.Data.DataStorage.Single from)
        {

        }

        /// <summary>
        /// Static, so it can reach only static state such as the two DialogCallBack fields and none
        /// of the page's instance fields.
        /// </summary>
        private static void OnFirstDialogResult(bool yes)
        {

        }

        private static void OnSecondDialogResult(bool yes)
        {

        }

        /// <summary>
        /// Receives an IAPMsgType value defined by IAPComponent.
        /// </summary>
        private void OnIAPMessage(ZalvoLio.Cupid.Plugins.IAPComponent.IAPMsgType msgType)
        {

        }
    }
}
