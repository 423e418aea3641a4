/*
 * VIP badge that shows the icon for the owner's level and, when tapped, opens the VIP controller.
 * setVipLevel picks the badge and also unlocks the tap, so taps before it are ignored. The tap
 * passes the store object as parent and this object's name as return_name, which VipController
 * uses on back to show this element again.
 */
using UnityEngine;
using ZalvoLio.Venus.Data;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Protocol;
using ZalvoLio.Cupid.Store;
using ZalvoLio.Cupid.PopupTips;
using System.Collections;

namespace ZalvoLio.Cupid.Vip {
    public class VipMarkController : Controller {
        public ButtonBehaviour clickButton;
        public UISprite vip1;
        public UISprite vip2;
        public UISprite vip3;
        
        private bool canClicked = false;

        void Awake(){
		    clickButton.onClickCallback = OnClickButton;
        }
        
        void Start(){
            
        }
        
        void OnClickButton(object obj)
        {
            if(canClicked){
                var store = uiRoot.GetComponent<StoreUI>();
                // The store must be on uiRoot; without it the tap does nothing.
                if (store != null) {
                     var o = new Hashtable {{"parent", store.gameObject},{"return_name",name}};
                     CompatibleWrappingGotoController(GlobalConst.VIP_CONTROLLER, o, asGlobal: true);
                }
            }
        }
        
        public override void OnResume (Hashtable data)
        {
            base.OnResume (data);
            // Resuming activates the parent object, not only this one.
            transform.parent.gameObject.SetActive(true);
        }
        
        public void setVipLevel(int level)
        {
            switch(level)
            {
                case 1:
                     vip1.gameObject.SetActive(true);
                     vip2.gameObject.SetActive(false);
                     vip3.gameObject.SetActive(false);
                     break;
                case 2:
                     vip1.gameObject.SetActive(false);
                     vip2.gameObject.SetActive(true);
                     vip3.gameObject.SetActive(false);
                     break;
                 case 3:
                     vip1.gameObject.SetActive(false);
                     vip2.gameObject.SetActive(false);
                     vip3.gameObject.SetActive(true);
                     break;
                     
                // Any other level, such as 0, hides all three badges but still unlocks the tap.
                default:
                    vip1.gameObject.SetActive(false);
                    vip2.gameObject.SetActive(false);
                    vip3.gameObject.SetActive(false);
                    break;
            }
            canClicked = true;
        }
    }
}
