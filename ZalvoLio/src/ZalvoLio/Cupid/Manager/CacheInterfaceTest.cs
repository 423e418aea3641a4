/*
 * A controller page with methods that request the liked, disliked and full friend lists and the
 * current user's info, a label for results and a back button. Launch is static and takes the name
 * of the page it is opened from, and OnResume receives a Hashtable of data.
 */
using System.Collections;
using UnityEngine;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Venus.Data;
using ZalvoLio.Cupid.Protocol;
using ZalvoLio.DataPresentation;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Common.Event;

namespace ZalvoLio.Cupid.Manager
{
    public class CacheInterfaceTest : ZalvoLio.Cupid.Common.Controller
    {
        public UILabel resultLabel;

        public ButtonBehaviour backButtonBehaviour;
        string fromScreen;

        /// <summary>
        /// Launch the specified fromPage.
        /// </summary>
        /// <param name="fromPage">From page.</param>
        public static void Launch(string fromPage)
        {
        }
        /// <summary>
        /// Responder to context resume
        /// </summary>
        public override void OnResume(System.Collections.Hashtable data)
        {
        }

        void Start()
        {
        }

        /// <summary>
        /// Takes an object so it fits the ButtonBehaviour callback, which passes CallBackValue.
        /// </summary>
        void OnBack(object obj)
        {
        }

        public void RequestLikeFriendList()
        {
        }
        public void RequestDislikeFriendList()
        {
        }
        public void RequestFriendList()
        {
        }

        public void RequestCurrentUserInfo()
        {
        }
    }
}
