/*
 * One exchange entry in the store. SetData keeps the gift and shows its QB amount. The button,
 * bound in Start, opens the exchange page through the nearest parent Navigator and passes the
 * gift's coin count and id.
 */
namespace ZalvoLio.Cupid.Store
{
    using System;
    using System.Collections;
    using ZalvoLio.Cupid.Common;
    using ZalvoLio.Cupid.Data;
    using ZalvoLio.Cupid.Protocol;
    using ZalvoLio.Layouting;
    using ZalvoLio.Navigation;
    using ZalvoLio.Protocol.Venus;
    using ZalvoLio.Venus;
	using ZalvoLio.Venus.Manager;
	using UnityEngine;


	using PrefCode = ZalvoLio.Cupid.CommonPreferenCode;


	

	public class StoreExchangeItemView : MonoBehaviour
    {
        [SerializeField]
        private UILabel QBNumLabel;
        [SerializeField]
        private UILabel QBTipsLabel;
        [SerializeField]
        private ButtonBehaviour mExchangeQBButton;
        [SerializeField]
        private Page mExchangePage;
        private GiftInfo mGift;

        // Use this for initialization
        void Start()
        {  
            mExchangeQBButton.OnClickEvent += OnExchange;
           
        }

        private void OnExchange(object obj)
        {
            // SetData must have run before the button is pressed, since this reads mGift. A
            // Navigator must exist on a parent object.
            GetComponentInParent<Navigator>().Goto(mExchangePage, new System.Collections.Hashtable() { { PrefCode.QBNum, mGift.coin_num } , { PrefCode.GiftType, mGift.gift_id } });
        }
		
        public void SetData(GiftInfo gift)
        {
            mGift = gift;
            QBNumLabel.text = gift.qb_info.qb_num.ToString();
        }
    }
}
