/*
 * Shows a VIP purchase dialog where the player picks one of four lengths for a given tier. setData
 * attaches a StoreVipDiscount to each price label on first use, feeds each one its list entry,
 * sets the title and selects one month. The toggle handlers then record the chosen cost and month
 * count and recolor the labels, and the confirm callback reads them back through the three
 * getters. setData must run before any toggle handler, since the handlers read the discount
 * components it creates.
 */
using UnityEngine;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Protocol;
using System.Collections.Generic;

namespace ZalvoLio.Cupid.PopupTips {
    public partial class VipBuyDialogController : PopupDialog {
        /// <summary>
        /// The four price labels also host the discount components, and their color shows which
        /// length is selected.
        /// </summary>
        public UILabel oneMonth;
        public UILabel threeMonth;
        public UILabel sixMonth;
        public UILabel oneYear;
        public UILabel title;
        public GameObject DiscountTipsGo;
        
        /// <summary>
        /// Null until the first setData, so a toggle handler called before it throws on getCost.
        /// </summary>
        private StoreVipDiscount mOneMonthDiscountCom;
        private StoreVipDiscount mThreeMonthDiscountCom;
        private StoreVipDiscount mSixMonthDiscountCom;
        private StoreVipDiscount mOneYearDiscountCom;
        /// <summary>
        /// Set at the end of the first setData; it stops repeat AddComponent calls and also the
        /// hiding in Start.
        /// </summary>
        private bool mIsCreateDiscount = false;
        
        void Awake() {
            Init();

            yesLabel.text = "立刻购买";
            // The label text set above is replaced by the yesLabel argument of setData.
            yesButton.onClickCallback = delegate (object value) { DialogYes(yesButton); };
            noButton.onClickCallback = delegate(object value) { Close(); };
        }
        
        /// <summary>
        /// Holds 1, 3, 6 or 12 once a toggle runs, and stays 0 until then.
        /// </summary>
        private int currentMonth = 0;
        /// <summary>
        /// Placeholder until setData, which always selects one month.
        /// </summary>
        private int currentVipLevel = 1;
        private int currentCost;
        
        void Start() {
            // If setData already ran, the tip visibility it chose is kept.
            if (!mIsCreateDiscount)
                DiscountTipsGo.SetActive(false);
        }
        
        /// <summary>
        /// Adapts the no-argument Close to the object-parameter click callback signature.
        /// </summary>
        private void Close(object obj)
        {
            Close();
        }
        
        /// <summary>
        /// discountList maps [3] to one month, [0] to three months, [1] to six months and [2] to
        /// one year, so it needs four entries. The selection is reset to one month on every call.
        /// </summary>
        public void setData(int viplevel,List<VipPrice> discountList,string yesLabel,DialogCallBack callback)
        {
            currentVipLevel = viplevel;
            this.yesLabel.text = yesLabel;
            DialogCallBack = callback;
            // Discount components are added only on the first call. Reopening the dialog reuses
            // them instead of stacking duplicates.
            if(mIsCreateDiscount == false){
                mOneMonthDiscountCom = oneMonth.gameObject.AddComponent<StoreVipDiscount>();
                mOneMonthDiscountCom.DiscountPriceLabel = oneMonth;
                mThreeMonthDiscountCom = threeMonth.gameObject.AddComponent<StoreVipDiscount>();
                mThreeMonthDiscountCom.DiscountPriceLabel = threeMonth;
                mSixMonthDiscountCom = sixMonth.gameObject.AddComponent<StoreVipDiscount>();
                mSixMonthDiscountCom.DiscountPriceLabel = sixMonth;
                mOneYearDiscountCom = oneYear.gameObject.AddComponent<StoreVipDiscount>();
                mOneYearDiscountCom.DiscountPriceLabel = oneYear;
            }
            mOneMonthDiscountCom.setData(discountList[3]);
            mThreeMonthDiscountCom.setData(discountList[0]);
            mSixMonthDiscountCom.setData(discountList[1]);
            mOneYearDiscountCom.setData(discountList[2]);
            // The discount tip depends only on the one-month entry's icons.
            if (discountList[3].discount == 0)
                DiscountTipsGo.SetActive(false);
            else
                DiscountTipsGo.SetActive(true);
            // The level is inserted as text between two fixed pieces, so level 2 yields the fixed
            // prefix, then "2", then "vip".
            title.text = "立即开通超" + viplevel.ToString() + "vip";
            // Runs after the components receive the new entries, so the stored cost reflects the
            // latest prices rather than the previous call's.
            ToggleOnChange_OneMonth();
            mIsCreateDiscount = true;
        }
        
        /// <summary>
        /// Each toggle stores the cost and month count that the store reads back on confirm. It
        /// highlights the chosen label and resets the other three to white.
        /// </summary>
        public void ToggleOnChange_OneMonth()
        {
            currentCost = mOneMonthDiscountCom.getCost();
            currentMonth = 1;
            // Color takes channels from 0 to 1, so the highlight (1, 206, 255) on the 0 to 255
            // scale is divided by 255; white is (1, 1, 1).
            oneMonth.color = new Color(1f/255,206f/255,255f/255);
            threeMonth.color = new Color(1,1,1);
            sixMonth.color = new Color(1,1,1);
            oneYear.color = new Color(1,1,1);
        }
        
        public void ToggleOnChange_ThreeMonth()
        {
            currentCost = mThreeMonthDiscountCom.getCost();
            currentMonth = 3;
            oneMonth.color = new Color(1,1,1);
            threeMonth.color = new Color(1f/255,206f/255,255f/255);
            sixMonth.color = new Color(1,1,1);
            oneYear.color = new Color(1,1,1);
        }
        
        public void ToggleOnChange_SixMonth()
        {
             currentCost = mSixMonthDiscountCom.getCost();
             currentMonth = 6;
             oneMonth.color = new Color(1,1,1);
             threeMonth.color = new Color(1,1,1);
             sixMonth.color = new Color(1f/255,206f/255,255f/255);
             oneYear.color = new Color(1,1,1);
        }
        
        public void ToggleOnChange_OneYear()
        {
            currentCost = mOneYearDiscountCom.getCost();
            currentMonth = 12;
            oneMonth.color = new Color(1,1,1);
            threeMonth.color = new Color(1,1,1);
            sixMonth.color = new Color(1,1,1);
            oneYear.color = new Color(1f/255,206f/255,255f/255);
        }
        
        /// <summary>
        /// Returns the level from setData; the toggles never change it.
        /// </summary>
        public int getVipLevel()
        {
            return currentVipLevel;
        }

        public int getMonth()
        {
            return currentMonth;
        }

        public int getCost()
        {
            return currentCost;
        }

        private void resetColor()
        {
            oneMonth.color = new Color(1,1,1);
            threeMonth.color = new Color(1,1,1);
            sixMonth.color = new Color(1,1,1);
            oneYear.color = new Color(1,1,1);
        }
    }
}
