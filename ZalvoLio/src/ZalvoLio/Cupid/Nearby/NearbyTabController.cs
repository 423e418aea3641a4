/*
 * Controller for the nearby list tab. Its add button opens the publish page, and each resume
 * clears the page history through NearbyTagPage. Before opening the publisher, ShowPublish saves
 * "NearbyPage" as the publish source and passes fromScene "NearbyList" in the page data.
 */
using ZalvoLio.Cupid.Common;
using System.Collections;
using ZalvoLio.Cupid.Common.Event;
using ZalvoLio.Cupid.Common.UI;
using ZalvoLio.Cupid.Nearby;
using ZalvoLio.DataPresentation;
using ZalvoLio.Navigation;
using ZalvoLio.Utilities;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Venus.Data;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Venus.Component;
using ZalvoLio.Venus.Helper;
using UnityEngine;


namespace ZalvoLio.Cupid.Nearby
{
    public class NearbyTabController : Controller
    {
        public ButtonBehaviour addButton;
        public UIToggledTab nearbyListTab;

        void Awake()
        {
            // addButton must be assigned in the inspector; Awake reads it without a check.
            addButton.onClick = ShowPublish;
        }

        void OnDestroy()
        {
        }

        /// <summary>
        /// Clears page history through NearbyTagPage, so Back does not return to the publisher.
        /// </summary>
        public override void OnResume(Hashtable data)
        {
            base.OnResume(data);
            // The page is looked up by the string "NearbyTagPage", so the name must match the
            // registered page name for the history clear to find it.
            Page page =  ZalvoLioCupidFacade.GetInstance().GetPageManager().GetPageByName("NearbyTagPage");
            ZalvoLioCupidFacade.GetInstance().GetPageManager().ClearHistory(page);

        }

        public override void OnPause()
        {
        }

        void ShowPublish(object obj)
        {
            ZalvoLioCupidFacade facade = ZalvoLioCupidFacade.GetInstance();
            ZalvoLioCupidDataManager dataManager = ZalvoLioCupidDataManager.GetInstance();

            //发布来源是从社区
            ZalvoLioCupidNearbyUtility.saveFromPageToLocal("NearbyPage");

            //点击NearbyList中的发布按钮的动作

            //指明从哪里进入到发布器
            Hashtable data = new Hashtable();
            // fromScene tells the publisher where it was opened from.
            data.Add("fromScene", "NearbyList");
            facade.GetPageManager().ShiftInPage(EPageID.PUBLISH_PAGE, data);
        }

        void OnPublished(object sender, NearbyPublishEventArgs args)
        {
        }
    }
}
