namespace ZalvoLio.Cupid.Store
{
    using ZalvoLio.Cupid.Common;
    using ZalvoLio.Cupid.Common.Event;
    using ZalvoLio.Cupid.Data;
    using ZalvoLio.Protocol.Venus;
    using ZalvoLio.Venus.Data;
    using ZalvoLio.Venus.Manager;
    using ZalvoLio.Venus;
    using UnityEngine;
    using ZalvoLio.UnityNetwork;



    using ZalvoLio.Venus.Manager;
    using ZalvoLio.Navigation;

    /// <summary>
    /// Page for exchanging coins for a gift, where the user enters a QQ number and submits. It
    /// implements IRequestDataInterface for ExchangeCoinToGiftRsp, so a request can report back
    /// when it starts and ends, on success with the response, or on failure with a MsgInfo.
    /// </summary>
    public class StoreExchangeController : ZalvoLio.Navigation.Page, IRequestDataInterface<ExchangeCoinToGiftRsp>
    {
        public ButtonBehaviour SubmitButton;

        public EditText QQNum;

        private int mExchangeQB;
        private uint mGiftID;

        string QQNUM_SHARE_PREFRECES_KEY = "StoreExchangeController_QQNUMBER";
        private void Start()
        {
        }

        private void OnSubmit(object obj)
        {
        }

        protected override void OnDataChanged(object originalValue, object newValue, object tag)
        {
        }

        public void OnStart()
        {
        }

        public void OnEnd()
        {
        }

        public void OnSuccess(ExchangeCoinToGiftRsp result)
        {
        }

        public void OnFailed(MsgInfo msgInfos)
        {
        }
    }
}
