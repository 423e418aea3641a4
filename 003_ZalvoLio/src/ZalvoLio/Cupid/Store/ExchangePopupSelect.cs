namespace ZalvoLio.Cupid.Store
{
    using System.Collections.Generic;
    using ZalvoLio.Cupid.Data;
    using ZalvoLio.Cupid.Register;
    using ZalvoLio.InitConfig;
    using ZalvoLio.Navigation;
    using ZalvoLio.Protocol.Venus;
    using ZalvoLio.Venus;
    using ZalvoLio.Venus.Utils;
    using UnityEngine;
    using s3 = ZalvoLio.InitConfig.GameInitConfig.EnumInitConfigKey;
    using ZalvoLio.Cupid.Common.Event;
    using Cupid.Common;
    using PrefCode = ZalvoLio.Cupid.CommonPreferenCode;
    using s1 = ZalvoLio.Cupid.CommonPreferenCode.PreferKey;
    using Venus.Constant;
    using ZalvoLio.Venus.Manager;

    /// <summary>
    /// Defines the ExchangePopupSelect type. 
    /// </summary>
    public class ExchangePopupSelect : PopupSelect
    {
        /// <summary>
        /// Defines the SELECT_MAX_ROW
        /// </summary>
        private const int SELECT_MAX_ROW = 20;

        /// <summary>
        /// Defines the MinRedeemPoint
        /// </summary>
        private const int MinRedeemPoint = 1;

       /// <summary>
       /// Option keys mapped to display text.
       /// </summary>
       private Dictionary<string,string> mDictionary;

        protected override void OnClick()
        {
        }

        /// <summary>
        /// Selects the option with the given id.
        /// </summary>
        public void SelectById(string id)
        {
        }
    }
}
