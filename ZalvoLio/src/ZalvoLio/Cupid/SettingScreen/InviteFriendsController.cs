/*
 * Share panel for inviting friends through WeChat chat, WeChat timeline or QQ, with cancel and
 * background buttons. Callers attach an InviteCallback for each share target and for cancel and
 * failure. They can also hand in a NearbyShareData through the write-only ShareData property. The
 * panel holds sprites and a button for the share targets and a label for a custom message.
 */
namespace ZalvoLio.Cupid.SettingScreen
{
    using ZalvoLio.Cupid.Common;
    using ZalvoLio.Navigation;
    using ZalvoLio.Protocol.Venus;
    using ZalvoLio.Venus;
    using UnityEngine;
    using System.Runtime.InteropServices;
    using ZalvoLio.Venus.Manager;

    public class InviteFriendsController : MonoBehaviour
    {
        public delegate void DialogCallBack(bool yes);

        /// <summary>
        /// useDefault is passed by reference, so a callback can change the caller's flag. type is
        /// marked optional with default kSendFlowerShareFriend, so an invocation may leave it out.
        /// </summary>
        public delegate void InviteCallback(ref bool useDefault, [Optional][DefaultParameterValue(SendFlowerType.kSendFlowerShareFriend)] SendFlowerType type);

        public ButtonBehaviour cancelButton;

        public ButtonBehaviour shareToWeChatFriendsButton;

        public ButtonBehaviour shareToWeChatTimelineButton;

        public ButtonBehaviour shareToQQButton;


        public ButtonBehaviour backgroundButton;

        public InviteCallback onShareWeChatFriends;

        public InviteCallback onShareWeChatTimeline;

        public InviteCallback onShareQQFriend;

        public InviteCallback onShareCancel;

        public InviteCallback onShareFail;

        public UIWidget InviteMessage;

        public string customMessageText;

        [SerializeField]
        private UILabel CustomLabel;

        public UISprite WechatSprite;

        public UIButton WechatUIButton;

        public UISprite WechatTimeLineSprite;

        public UISprite QQShareSprite;

        private NearbyShareData shareData;

        public NearbyShareData ShareData
        {
            set
            {
                shareData = value;
            }
        }

        private void Start()
        {
        }
        private void Cancel(object obj)
        {
        }

        private void onShareCallback(SendFlowerType type, string message)
        {
        }



        private void InviteWeChatFriends(object obj)
        {
        }

        private void InviteWeChatTimeline(object obj)
        {
        }

        private void InviteQQFriend(object obj)
        {
        }

        /// <summary>
        /// Checks the wechat installed.
        /// </summary>
        private void CheckWechatInstalled()
        {
        }


        /// <summary>
        /// Checks the QQ installed.
        /// </summary>
        private void CheckQQInstalled()
        {
        }
    }
}
