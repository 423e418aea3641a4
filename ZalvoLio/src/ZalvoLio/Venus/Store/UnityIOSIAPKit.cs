/*
 * Static front for the iOS store plug-in calls. Init registers the outcome handler, and
 * PurchaseItem keeps the caller's callback on the current kit and starts the purchase.
 * OnTransactionCompleted hands the outcome to that callback on the main thread while IAPManager
 * reports a purchase in progress.
 */
using UnityEngine;
using System.Runtime.InteropServices;
using ZalvoLio.Cupid;
using ZalvoLio.Cupid.Plugins.IAPComponent;
using StoreKit;

namespace ZalvoLio.Venus.Store {
    public partial class UnityIOSIAPKit : MonoBehaviour {
        /// <summary>
        /// Set in Awake; PurchaseItem and OnTransactionCompleted read it directly, so a kit must
        /// have woken before either runs.
        /// </summary>
        private static UnityIOSIAPKit _current;
        private static bool initialized = false;
        public delegate void PickedCallback(IAPMsgType iapType);
        private PickedCallback mCallback;
        
        #region purchase interface
        /// <summary>
        /// The iOS plug-in's calls, which the billing stand-in (stubs/StoreKit) answers here; it
        /// tells each purchase's outcome as a completed or failed transaction.
        /// </summary>
        private static void _startup() { StoreKitPlugin.Startup(paid => OnTransactionCompleted(paid ? IAPMsgType.TransactionCompleted : IAPMsgType.TransactionFailed)); }

        private static void _iniStore() { StoreKitPlugin.InitStore(); }

        private static bool _canProcessPayments() { return StoreKitPlugin.CanProcessPayments(); }

        private static bool _isProcessPayments() { return StoreKitPlugin.IsProcessPayments(); }

        private static void _purchaseItem(string identifier) { StoreKitPlugin.PurchaseItem(identifier); }
        #endregion

        /// <summary>
        /// The kit registers itself when its object wakes.
        /// </summary>
        void Awake() {
            _current = this;
        }

        private static UnityIOSIAPKit CurrentInstance {
            get {
                // AddComponent runs Awake on the new component, which sets _current before it is
                // returned.
                if (_current == null)
                    new GameObject("UnityIOSIAPKit").AddComponent<UnityIOSIAPKit>();
                return _current;
            }
        }
        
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
            MonoBehaviourExt.UpdateOnMainThread(() => {
                  // An outcome that arrives while no purchase is in progress is dropped; the
                  // callback stays stored until the next PurchaseItem replaces it.
                  if(IAPManager.current.IsPurshing) {
                    if (_current.mCallback != null)
                        _current.mCallback(type);
                     IAPManager.current.IsPurshing = false;
        }
    });
 }      
        
        public static void PurchaseItem(string identifier, PickedCallback callback) {
            // Only one callback is kept, so a second purchase started before the first outcome
            // takes over its result.
            _current.mCallback = callback;
            _purchaseItem(identifier);
        }
    #endregion
    }
}
