/*
 * Controller for the personal tab. It shows the user's photo, nickname, brief, love and diamond
 * counts and a VIP mark. It has buttons leading to personal data, questions, guarding, the store,
 * VIP powers and settings. It also reacts to personal-data changes, love-count changes and heart
 * purchases, and to the tab being paused and resumed.
 */
namespace ZalvoLio.Cupid.SettingScreen
{
    using System;
    using System.Collections;
    using ZalvoLio.Cupid.Common;
    using ZalvoLio.Cupid.Common.Event;
    using ZalvoLio.Cupid.Data;
    using ZalvoLio.Cupid.Protocol;
    using ZalvoLio.Cupid.Select;
    using ZalvoLio.Cupid.Store;
    using ZalvoLio.Cupid.Vip;
    using ZalvoLio.Navigation;
    using ZalvoLio.Protocol.Venus;
    using ZalvoLio.UnityNetwork;
    using ZalvoLio.Venus;
    using ZalvoLio.Venus.Manage;
    using ZalvoLio.Venus.Manager;
    using PersonalData = ZalvoLio.Cupid.PersonalData;
    using Texture = UnityEngine.Texture;
    using ZalvoLio.Data;
    using Environment = System.Environment;
    using ZalvoLio.Cupid.Manager;


    /// <summary>
    /// Defines the MineTabController type. 
    /// </summary>
    public class MineTabController : Controller
    {
        public UIPortrait photo;

        public UILabel nickLabel;

        public UILabel briefLabel;

        public UILabel loveCount;

        public UILabel diamondCount;

        public ButtonBehaviour UserInfoArea;

        public ButtonBehaviour MyQuestionsButton;

        public ButtonBehaviour MyGuardingButton;

        public ButtonBehaviour StoreButton;

        public ButtonBehaviour VipPowerButton;

        public ButtonBehaviour SettingButton;

        public VipMarkController VipMarkController;

        public UIWidget testContainer;

        private Person person;

        private bool photoSouldBeReloaded = true;

        public override void OnResume(Hashtable data)
        {

        }

        public override void OnPause()
        {
        }



        private void Awake()
        {
        }

        private void UpdateTestContainer()
        {
        }


        private void SetupData()
        {
        }

        private void Start()
        {
           
        }

        private void GotoVipPower(object obj)
        {

        }

        private void Update()
        {
        }

        private void loadData()
        {

        }

        private void initData(ZalvoLio.Cupid.Protocol.AllUserInfo userInfo)
        {
        }

        private void GotoPersonalData(object obj)
        {
        }


        private void GotoMyQuestions(object obj)
        {
        }

        private void GotoMyGuarding(object obj)
        {
        }

        private void GotoStore(object obj)
        {
        }

        private void GotoSetting(object obj)
        {
        }

        /// <summary>
        /// 资料修改回调函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void OnPersonalDataChanged(object sender, EventArgs args)
        {
        }

        /// <summary>
        /// 爱心数量发生改变触发事件回调函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void OnPersonLoveNumberChanged(object sender, EventArgs args)
        {
        }

        /// <summary>
        /// PurchaseHeartEventArgs comes from ZalvoLio.Venus.Manage, a namespace separate from
        /// ZalvoLio.Venus.Manager; both are imported here.
        /// </summary>
        private void OnPurchaseHeartEventHandler(object sender, ZalvoLio.Venus.Manage.PurchaseHeartEventArgs eventargs)
        {
        }

        private void OnDestroy()
        {
        }


        public void GotoTestPage()
        {
        }
    }
}
