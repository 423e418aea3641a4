/*
 * Screen reached from a VIP mark; its back button re-enables the StoreUI on uiRoot and shows the
 * store element named by the return_name it was resumed with.
 */
using UnityEngine;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Protocol;
using ZalvoLio.Cupid.Store;
using System.Collections;

namespace ZalvoLio.Cupid.Vip {
    public class VipController : Controller {
        public ButtonBehaviour BackButton;
        public UIWidget vipContainer;
        private string returnName;
        
        void Awake(){
            SetCurrentName(CommonNames.NAME_VIP);
            BackButton.onClickCallback = OnBackButton;
        }
        
        void Start(){
            
        }
        
        private void OnBackButton(object obj)
        {
            // Without a StoreUI on uiRoot, the back button does nothing.
            var store = uiRoot.GetComponent<StoreUI>();
            if (store != null) {
                store.enabled = true;
                store.ShowElementByName(returnName);
            }
        }
        
        public override void OnResume(Hashtable data)
        {
            base.OnResume(data);
            gameObject.SetActive(true);
            // A missing return_name key yields null; data itself must not be null.
            returnName = (string)data["return_name"];
        }
    }
}
