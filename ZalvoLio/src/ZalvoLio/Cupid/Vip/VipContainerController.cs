/*
 * Controller for a VIP summary panel: Awake registers it under the VIP name and wires the three
 * tier buttons, each of which asks a StoreUI on the same object to show the "VIP-UI" element. Its
 * own labels are filled only when a caller passes expiry times to the three setters; the class
 * never reads them from the session.
 */
using System;
using UnityEngine;
using ZalvoLio.Venus.Data;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Protocol;
using ZalvoLio.Cupid.Store;
using ZalvoLio.Cupid.PopupTips;
using ZalvoLio.UnityNetwork;
using System.Collections;

namespace ZalvoLio.Cupid.Vip {
    /// <summary>
    /// All three tier buttons open the same "VIP-UI" element, and no tier is passed along.
    /// </summary>
    public class VipContainerController : Controller {
        /// <summary>
        /// All three buttons get identical handlers, differing only in which button was pressed.
        /// </summary>
        public ButtonBehaviour vip3Btn;
        public ButtonBehaviour vip2Btn;
        public ButtonBehaviour vip1Btn;

        public UILabel vip3ExpireTime;
        public UILabel vip2ExpireTime;
        public UILabel vip1ExpireTime;
        
        void Awake(){
             // Registers under the same name that VipController uses.
             SetCurrentName(CommonNames.NAME_VIP);
             vip1Btn.onClickCallback = OnVip1Btn;
             vip2Btn.onClickCallback = OnVip2Btn;
             vip3Btn.onClickCallback = OnVip3Btn;
        }
        
        void Start(){
            
        }
        
        private void OnVip3Btn(object obj)
        {
            // StoreUI is looked up on this object; without one the tap does nothing.
            StoreUI storeui = GetComponent<StoreUI>();
            if(storeui != null){
                    storeui.ShowElementByName("VIP-UI");
            }
        }

        private void OnVip2Btn(object obj)
        {
             // Same lookup and element as the tier 3 handler.
             StoreUI storeui = GetComponent<StoreUI>();
            if(storeui != null){
                    storeui.ShowElementByName("VIP-UI");
            }
        }

        private void OnVip1Btn(object obj)
        {
             StoreUI storeui = GetComponent<StoreUI>();
             if(storeui != null){
                    storeui.ShowElementByName("VIP-UI");
             }
        }

        /// <summary>
        /// time is in Unix seconds, shown as a local yyyy/MM/dd date. Zero clears the label.
        /// </summary>
        public void setVip3ExpireTime(uint time)
        {
            if(time != 0)
            {
                // uint widens to long, so every value is in range; 86400 is 1970-01-02 00:00 UTC
                // and shows as 1970/01/01 in time zones west of UTC.
                vip3ExpireTime.text = System.DateTimeOffset.FromUnixTimeSeconds(time).ToLocalTime().ToString("yyyy/MM/dd");
            } else
            {
                // Without this branch zero would display the epoch date rather than a blank.
                vip3ExpireTime.text = "";

            }
         
        }
        
         /// <summary>
         /// Same rules as setVip3ExpireTime, applied to the tier 2 label.
         /// </summary>
         public void setVip2ExpireTime(uint time)
        {
             if(time != 0)
             {
                  vip2ExpireTime.text = System.DateTimeOffset.FromUnixTimeSeconds(time).ToLocalTime().ToString("yyyy/MM/dd");
             } else
             {
                  vip2ExpireTime.text = "";
             }
           
        }

        /// <summary>
        /// Same rules as setVip3ExpireTime, applied to the tier 1 label.
        /// </summary>
        public void setVip1ExpireTime(uint time)
        {
            if(time != 0)
            {
                 vip1ExpireTime.text = System.DateTimeOffset.FromUnixTimeSeconds(time).ToLocalTime().ToString("yyyy/MM/dd");
            } else
            {
                vip1ExpireTime.text = "";
            }
            
        }
        	
        public override void OnResume (Hashtable data)
        {
            base.OnResume (data);
            // Reactivates the panel after the base resume handling.
            gameObject.SetActive(true);
        }
       	
    }
}
