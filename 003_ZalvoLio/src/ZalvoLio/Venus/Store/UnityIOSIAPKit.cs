using AssetSystem;
using UnityEngine;
using System.Runtime.InteropServices;
using ZalvoLio.Cupid.Plugins.IAPComponent;
using ZalvoLio.Cupid;

namespace ZalvoLio.Venus.Store {
    public partial class UnityIOSIAPKit : MonoBehaviour {
        /// <summary>
        /// PurchaseItem and OnTransactionCompleted read this without a null check, so an instance
        /// must be registered before either runs.
        /// </summary>
        private static UnityIOSIAPKit _current;
        private static bool initialized = false;
        public delegate void PickedCallback(IAPMsgType iapType);
        private PickedCallback mCallback;
        
        #region purchase interface
        /// <summary>
        /// "__Internal" binds to native code linked into the iOS app, so these calls resolve only
        /// in iOS player builds.
        /// </summary>
        [DllImport("__Internal")]
        private static extern void _startup();

        [DllImport("__Internal")]
        private static extern void _iniStore();

        [DllImport("__Internal")]
        private static extern bool _canProcessPayments();

        [DllImport("__Internal")]
        private static extern bool _isProcessPayments();

        [DllImport("__Internal")]
        private static extern void _purchaseItem(string identifier);
        #endregion
        
        #region public method
        private static void Initialize() {
            var instance = CurrentInstance;
            instance.enabled = true;
        }

        public static void Init() {
            _startup();
        }

        public static void Start() {

        }

        public static void IniIAPStore() {
            _iniStore();
        }
        
        public static void OnTransactionCompleted(IAPMsgType type) {
            Debug.Log("OnTransactionCompleted " + type);
            // Native code may report completion off Unity's main thread, so the callback is queued
            // onto it.
            MonoBehaviourExt.UpdateOnMainThread(() => {
                  // The callback fires only while a purchase is marked in progress, and the flag
                  // is then cleared, so a repeated completion is dropped.
                  if(IAPManager.current.IsPurshing) {
                    if (_current.mCallback != null)
                        _current.mCallback(type);
                     IAPManager.current.IsPurshing = false;
        }
    });
 }      
        
        /// <summary>
        /// Only one callback is kept. Starting a second purchase before the first completes
        /// replaces the first callback.
        /// </summary>
        public static void PurchaseItem(string identifier, PickedCallback callback) {
            _current.mCallback = callback;
            _purchaseItem(identifier);
        }
    #endregion
    }
}
