/*
 * Settings screen behaviour. Start binds only the logout button, to Logout. Logout asks for
 * confirmation through a confirm dialog. On yes, it logs the user out through UserManager, goes to
 * the start page and then notifies LoginManager with OnLoginOut.
 */
namespace ZalvoLio.Cupid.SettingScreen
{
    using System;
    using System.Text;
    using ZalvoLio.Cupid.Common;
    using ZalvoLio.Cupid.Data;
    using ZalvoLio.Cupid.Protocol;
    using ZalvoLio.Cupid.Vip;
    using ZalvoLio.Navigation;
    using ZalvoLio.Protocol.Venus;
    using ZalvoLio.UnityNetwork;
    using ZalvoLio.Venus;
    using ZalvoLio.Venus.Manager;
    using ZalvoLio.Cupid.PopupTips;
    using UnityEngine;



    using ZalvoLio.Cupid.Data;

    public partial class SettingController : MonoBehaviour
    {
        public UILabel version;

        public ButtonBehaviour inviteFriendsButton;

        public ButtonBehaviour logoutButton;

        public ButtonBehaviour feedBackButton;

        private Person person;

        private void Start()
        {
            logoutButton.onClickCallback = Logout;
        }

        private void Back(object obj)
        {
        }

        private void PersonalData(object obj)
        {
        }

        private void PushedData(object obj)
        {
        }

        private void onShareSuccess(SendFlowerType type, ref bool useDefault)
        {
        }

        /// <summary>
        /// Invites the friends.
        /// </summary>
        /// <param name="obj">The object.</param>
        private void InviteFriends(object obj)
        {
        }

        private void Feedback(object obj)
        {
        }

        private void About(object obj)
        {
        }

        /// <summary>
        /// 操作：退出登录.
        /// </summary>
        private void Logout(object obj)
        {
            // Declining does nothing, so the user stays logged in and on this screen.
            Alert(AppDescripter.getInstance().getDescriptorDetailByCode("Common_ConfirmExit"), (yes) =>
            {
                if (yes)
                {
                    App.instance.UserManager.Logout();
                    App.instance.Navigator.Goto(PageName.Start, null, false);
                    App.instance.LoginManager.OnLoginOut();
                }
            });
        }

        /// <summary>
        /// Shows the confirm dialog with a null first argument and passes the user's choice to
        /// callback.
        /// </summary>
        private void Alert(string message, DialogCallBack callback)
        {
            PopupDialogManager.ShowConfirmDialog(null, message, callback);
        }

        private void PopupWithHeart(int numOfHeart)
        {
        }
    }
}
