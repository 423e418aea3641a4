/*
 * Flower button for a nearby article. It holds its icon sprite, icon type, a flower popup prefab,
 * a not-enough-flowers dialog, a detail view and a count label, and keeps the flower data in
 * mData.
 */
using UnityEngine;
using ZalvoLio.Navigation;
using ZalvoLio.Venus.Data;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.UnityNetwork;
using ZalvoLio.DataPresentation;
using ZalvoLio.Cupid.Network.Request;

namespace ZalvoLio.Cupid.Nearby
{
    public class NearbyFlowerView : MonoBehaviour
    {
        [SerializeField]
        private UISprite m_icon;

        public NearbyIconType iconType;
        public GameObject flowerPopupPrefab;
        public GameObject flowerNotEnoughDialog;
        public NearbyFlowerDetail flowerDetail;
        public UILabel flowerNum;

        private NearbyFlowerInfoData mData;

        /// <summary>
        /// Both are static, so one error handler and one dialog callback are shared by every
        /// instance of this view.
        /// </summary>
        private static ITMRequest.ErrorHandler s_errHandler;
        private static DialogCallBack s_dialogCallBack;

        public NearbyFlowerInfoData data { set {
        } }

        public void OnFlowerInfoChanged(object flowerInfoData)
        {
        }

        public void ResetFlowerInfo()
        {
        }
        void Awake()
        {

        }

        void Destroy()
        {
        }

        public void OnFlowerButtonClick()
        {
            
        }

        private void popupSelectNum(int flowers)
        {
        }

        private static void GoToFlowerPage(bool yes)
        {
        }
    }
}
