namespace ZalvoLio.Venus.Store
{
    using ZalvoLio.Cupid.Common;
    using ZalvoLio.Cupid.Common.Event;
    using ZalvoLio.Protocol.Venus;
    using ZalvoLio.Venus.Manager;
    using UnityEngine;
    using ZalvoLio.Cupid.Manager;

    /// <summary>
    /// Store UI.
    /// 钻石界面.
    /// </summary>
    public class StoreDiamondUI : MonoBehaviour
    {
        /// <summary>
        /// Store product ids; a purchase only works if they match the ids set up with the payment
        /// platform, so do not change them.
        /// </summary>
        const string fiftydiamond = "com.dordemex.cupid.fiftydiamond";
        const string twohundreddiamond = "com.dordemex.cupid.twohundreddiamond";
        const string onethousanddiamond = "com.dordemex.cupid.onethousanddiamond";
        const string threethousanddiamond = "com.dordemex.cupid.threethousanddiamond";
        /// <summary>
        /// The name and id spell it with three d's; it has to stay as it is to match the platform
        /// entry.
        /// </summary>
        const string ninethousandddiamond = "com.dordemex.cupid.ninethousandddiamond";
        const string twentythousanddiamonds = "com.dordemex.cupid.twentythousanddiamonds";

        public ButtonBehaviour BuyFiftyBtn;

        public ButtonBehaviour OneHundredBtn;
        
        public ButtonBehaviour TwoHundredBtn;

        /// <summary>
        /// Defines the ThreeHundredBtn.购买[300钻石]
        /// </summary>
        public ButtonBehaviour ThreeHundredBtn;

        /// <summary>
        /// Defines the FourProductBtn.购买[1000钻石]
        /// </summary>
        public ButtonBehaviour FourProductBtn;

        /// <summary>
        /// Defines the FiveProductBtn.购买[3000钻石]
        /// </summary>
        public ButtonBehaviour FiveProductBtn;

        /// <summary>
        /// Shows the diamonds the user owns.
        /// </summary>
        public UILabel DiamondCount;//have

        PurchaseHeartEventHandler onPurchaseHeartEventHandler;

        /// <summary>
        /// The payment platform used for purchases.
        /// </summary>
        public PayPlatform PayPlatform;

        /// <summary>
        /// 在某些特殊渠道中,将需要的商品加入集合并按钮添加市场价格
        /// </summary>
        private void Awake()
        {

        }

        private void Start()
        {
        }


        private void InitIAP() 
        {
        }

        /// <summary>
        /// Runs each time the tab is shown, so the count can refresh.
        /// </summary>
        private void OnEnable()
        {
        }

        private void InitDiamondCount()
        {
        }


        /// <summary>
        /// Refreshes the shown diamond count after a heart purchase event.
        /// </summary>
        private void OnPurchaseHeartEventHandler(object sender, ZalvoLio.Venus.Manage.PurchaseHeartEventArgs eventargs)
        {
            
        }

        /// <summary>
        /// Defines the method to be invoked when the buyFiveProduct is involved.
        /// 购买3000钻石商品回调
        /// </summary>
        /// <param name="obj">The object.</param>
        private void OnBuyFiveProduct(object obj)
        {
        }

        /// <summary>
        /// Defines the method to be invoked when the buyFourProduct is involved.
        /// 购买1000钻石商品回调
        /// </summary>
        /// <param name="obj">The object.</param>
        private void OnBuyFourProduct(object obj)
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


        /// <summary>
        /// 购买钻石.
        /// </summary>
        /// <param name="productItem">商品索引.</param>
        private void BuyDiamond(int productItem)
        {
        }

        /// <summary>
        /// Handlers subscribed in this class should be removed here.
        /// </summary>
        private void OnDestroy()
        {
            
        }
    }
}
