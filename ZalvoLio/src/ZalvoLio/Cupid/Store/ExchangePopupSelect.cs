/*
 * A popup select whose options are whatever mDictionary holds. GenerateOptions returns that same
 * dictionary instance, not a copy, so any change made to mDictionary shows up in what PopupSelect
 * receives.
 */
namespace ZalvoLio.Cupid.Store
{
    using System.Collections.Generic;
    using ZalvoLio.Cupid.Data;
    using ZalvoLio.Cupid.Register;
    using ZalvoLio.Navigation;
    using ZalvoLio.Protocol.Venus;
    using ZalvoLio.Venus;
    using UnityEngine;
    using ZalvoLio.Cupid.Common.Event;
    using ZalvoLio.Venus.Manager;
    using Cupid.Common;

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

       private Dictionary<string,string> mDictionary;

        protected override Dictionary<string, string> GenerateOptions()
        {
            return mDictionary;
        }

        protected override void OnClick()
        {
        }

        public void SelectById(string id)
        {
        }
    }
}
