/*
 * Controller for the about screen. It holds buttons for sending email, updating the app and
 * opening the privacy text, a label for the version and build, and a container used for switching
 * the IP. It also implements INatureTestResultNotify, receiving an instantiated GameObject in
 * notifyResult.
 */
namespace ZalvoLio.Cupid.SettingScreen
{
    using System.Collections;
    using ZalvoLio.Cupid.Common;
    using ZalvoLio.Cupid.Common.Event;
    using ZalvoLio.Cupid.NatureTest;
    using ZalvoLio.Cupid.PersonalData;
    using ZalvoLio.Navigation;
    using ZalvoLio.Protocol.Venus;
    using ZalvoLio.Venus;
    using Version = System.Version;
    using UnityEngine;


    public class AboutController : Controller, INatureTestResultNotify
    {
        public ButtonBehaviour sendEmailButton;

        public ButtonBehaviour updateButton;

        public UILabel versionBuild;

        public GameObject mSwitchIpContainer;

        public ButtonBehaviour privacyButton;

        private void Start()
        {
        }

        public override void OnResume(Hashtable data)
        {
        }

        private void OnUpdateApp(object obj)
        {
        }
        private void Back(object obj)
        {
        }

        private void SendEmail(object obj)
        {
        }


        private void privacyClick(object obj)
        {
        }

        /// <summary>
        /// Receives the integer state reported for an email send.
        /// </summary>
        void SendStateCallback(int sendState)
        {
        }

        private void test()
        {
        }

        /// <summary>
        /// Notifies the result.
        /// </summary>
        /// <param name="instantiateObj">The instantiate object.</param>
        public void notifyResult(GameObject instantiateObj)
        {
        }

        
    }
}
