#region

using System;
using System.Collections.Generic;
using ZalvoLio.Cupid.Common.Event;
using ZalvoLio.Cupid.Manager;
using ZalvoLio.Cupid.Network.Request;
using ZalvoLio.Data;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Venus.Data;
using ZalvoLio.Venus.Storage;
using UnityEngine;

#endregion

namespace ZalvoLio.Cupid
{
    /// <summary>
    /// Nearby people tab. It has a list with pull-to-refresh and load-more, an accost mode for
    /// sending greetings with flowers, and an optional ad banner.
    /// </summary>
    public class AroundPage : ZalvoLio.Navigation.Page
    {
        #region AroundPage

        /// <summary>
        /// Tween length in seconds, used for the header and footer show/hide animations.
        /// </summary>
        private const float TweenDuration = 0.1f;

        /// <summary>
        ///   String saving in user default for whether showing an advertisement before in this tab.
        /// </summary>
        private const string AroundPageAdvShownKey = "HappenTabAdvShownKey";

        /// <summary>
        ///   The around list view.
        /// </summary>
        public ZalvoLio.Venus.AroundListView aroundListView;

        /// <summary>
        ///   The accost extra.
        /// </summary>
        public GameObject accostExtra;
        
        /// <summary>
        ///   The accost count left label.
        /// </summary>
        public UILabel accostCountLeftLabel;
        
        /// <summary>
        ///   The accost count right label.
        /// </summary>
        public UILabel accostCountRightLabel;
        
        /// <summary>
        ///   The accost count sprite.
        /// </summary>
        public UISprite accostCountSprite;

        /// <summary>
        ///   Prefab of list view head, with a text box or giving announcement.
        /// </summary>
        public UIWidget listViewHeaderPrefab;

        /// <summary>
        ///   Prefab of list view footer, with a loading more hint.
        /// </summary>
        public UIWidget listViewFooterPrefab;

        /// <summary>
        ///   Null content view.
        /// </summary>
        public UIWidget listViewEmptyView;

        /// <summary>
        ///   The accost logo.
        /// </summary>
        public UISprite accostLogo;

        /// <summary>
        ///   The send accost button.
        /// </summary>
        public ButtonBehaviour sendAccostButton;

        /// <summary>
        ///   The gift dialog prefab.
        /// </summary>
        public GameObject giftConfirmDialogPrefab;

        /// <summary>
        ///   The switch greeting button.
        /// </summary>
        public ButtonBehaviour switchGreetingButton;
        /// <summary>
        ///   The accost edit text.
        /// </summary>

        public EditText m_accostEditText;

        /// <summary>
        ///   The not enough dialog.
        /// </summary>
        public GameObject flowerNotEnoughDialog;

        /// <summary>
        ///   The ad container.
        /// </summary>
        public UIWidget AdContainer;

        /// <summary>
        ///   The ad prefab.
        /// </summary>
        public GameObject adPrefab;

        /// <summary>
        ///   The accost success container.
        /// </summary>
        public GameObject accostSuccessContainer;

        /// <summary>
        ///   A dictionary for storing all select state of flag field of GreetingText.
        /// </summary>
        private Dictionary<int, bool> m_selectStateDictionary;

        /// <summary>
        ///   The publish button.
        /// </summary>
        private GameObject publishButton;

        /// <summary>
        ///   The accost button.
        /// </summary>
        private GameObject accostButton;

        /// <summary>
        ///   The quit accost button.
        /// </summary>
        private GameObject quitAccostButton;

        /// <summary>
        ///   The title label.
        /// </summary>
        private GameObject titleLabel;

        /// <summary>
        ///   The filter button.
        /// </summary>
        private GameObject filterButton;

        /// <summary>
        ///   The tab bar area.
        /// </summary>
        private GameObject tabBarArea;

        /// <summary>
        ///   The m_current greeting info.
        /// </summary>
        private GreetingInfo m_currentGreetingInfo = null;

        /// <summary>
        ///   Whether the page is in the accosting state.
        /// </summary>
        private bool isAccosting;

        /// <summary>
        ///   IsFirstEnter Flag
        /// </summary>
        private bool isFirstEnter;

        /// <summary>
        ///   Whether the server tell us there is more data to retrieve.
        /// </summary>
        private bool hasMoreData;

        /// <summary>
        /// The is key board visible.
        /// </summary>
        private bool isKeyBoardVisible;
        
        /// <summary>
        ///   The width of checkbox.
        /// </summary>
        private int checkBoxWidth;

        /// <summary>
        ///   The list view header.
        /// </summary>
        private UIWidget listViewHeader;

        /// <summary>
        ///   The animation of list view header.
        /// </summary>
        private Animation headerAnimation;

        /// <summary>
        ///   The height of list view header.
        /// </summary>
        private int listViewHeaderHeigth;

        /// <summary>
        ///   The list view footer.
        /// </summary>
        private UIWidget listViewFooter;

        /// <summary>
        ///   The animation of list view footer.
        /// </summary>
        private Animation footerAnimation;

        /// <summary>
        ///   The footer loading more label.
        /// </summary>
        private UILabel footerLoadingMoreLabel;

        /// <summary>
        ///   The height of list view footer.
        /// </summary>
        private int listViewFooterHeigth;

        /// <summary>
        ///   Whether list view is trying to refresh.
        /// </summary>
        private bool m_isRefreshing;

        /// <summary>
        ///   Whether list view is trying to load more.
        /// </summary>
        private bool m_isLoadingMore;

        /// <summary>
        ///   Whether it is a light refresh.
        /// </summary>
        private bool m_refreshLightly;

        /// <summary>
        ///   Whether it is a light loading more.
        /// </summary>
        private bool m_loadMoreLightly;


        /// <summary>
        /// The only private field here without an access modifier. C# makes class members private
        /// by default, so this field is private like the rest.
        /// </summary>
        HappeningsTabBar m_happeningsTabBar;

        /// <summary>
        ///   The current sex to query;
        /// </summary>
        private int m_currentSex;

        /// <summary>
        ///   The current adv key.
        /// </summary>
        private string currentAdvKey;

        /// <summary>
        ///   The is ad banner showing.
        /// </summary>
        private bool isAdBannerShowing;

        /// <summary>
        ///   The accost info list.
        /// </summary>
        private List<AccostInfo> accostInfoList;

        /// <summary>
        ///   The latitude.
        /// </summary>
        private float m_latitude = 0;

        /// <summary>
        ///   The longitude.
        /// </summary>
        private float m_longitude = 0;

        /// <summary>
        ///   The current logo index.
        /// </summary>
        private int currentLogoIndex = 0;

        /// <summary>
        ///   Data model of all users info.
        /// </summary>
        private List<AllUserInfo> m_AllUserInfoData;

        /// <summary>
        ///   Data model of all users info.
        /// </summary>
        private List<PersonInfo> m_PersonInfoData;

        /// <summary>
        ///   The m_person hash.
        /// </summary>
        private HashSet<ulong> m_personHash;
        #endregion AroundPage

        /// <summary>
        /// Scroll view scroll to the top callback.
        /// </summary>
        private delegate void ScrollToTopCallback();

        /// <summary>
        /// The callback for sending request which get (more) data.
        /// </summary>
        /// <param name="rsp">RSP.</param>
        private delegate void getDataCallback(NearbyPersonRsp rsp, int errorCode = 0);

        #region for sendAccost
        /// <summary>
        /// The callback of getRandomGreetingWords.
        /// </summary>
        /// <param name="rsp"> RSP.</param>
        private delegate void getRandomGreetingWordsCallback(GetRandomGreetingRsp rsp, int errorCode = 0);
        
        #endregion END

        #region 

        /// <summary>
        /// Awake this instance.
        /// </summary>
        protected override void Awake()
        {
        }

        /// <summary>
        /// Start this instance.
        /// </summary>
        private void Start()
        {
        }

        /// <summary>
        /// binding the event of UI element。
        /// </summary>
        private void BindEvent()
        {
        }
        /// <summary>
        /// Loads the advertisement.
        /// </summary>
        private void LoadAdvertisement()
        {
        }

        /// <summary>
        /// Checks if ad will hide.
        /// </summary>
        private void CheckIfAdWillHide()
        {
        }

        /// <summary>
        /// Raises the destroy event.
        /// </summary>
        private void OnDestroy()
        {
        }

        /// <summary>
        /// Reloads the data source.
        /// </summary>
        public override void Resume()
        {
            
        }

        /// <summary>
        /// Pause this instance.
        /// </summary>
        public override void Pause()
        {
            
        }

        /// <summary>
        /// Update this instance.
        /// </summary>
        private void Update()
        {

        }

        /// <summary>
        /// Notifies the selected count change.
        /// </summary>
        private void NotifySelectedCountChange()
        {
            
        }

        /// <summary>
        /// Shifts the in.
        /// </summary>
        public override void ShiftIn()
        {
        }

        /// <summary>
        /// Triggers the refresh.
        /// </summary>
        private void TriggerRefresh()
        {

        }
        #endregion
        #region for sendAccost
        /// <summary>
        /// Raises the click send accost button event.
        /// </summary>
        /// <param name="obj">The gameObject that was clicked.</param>
        private void OnSendAccostButtonClick(object obj)
        {
        }

        /// <summary>
        /// Changes the greeting text.
        /// </summary>
        /// <param name="obj">gameObject that was used to change greeting text.</param>
        private void ChangeGreetingText(object obj)
        {
        }

        /// <summary>
        /// Raises the not enough event.
        /// </summary>
        private void OnNotEnoughFlower()
        {
        }

        /// <summary>
        /// Raises the text box should return event.
        /// </summary>
        /// <param name="sender">The object that sends this event.</param>
        /// <param name="envEventArgs">Env event arguments.</param>
        private void OnTextBoxShouldReturn(object sender, EventArgs envEventArgs)
        {
        }

        /// <summary>
        /// Post accost request.
        /// </summary>
        private void PostAccost()
        {
        }

        /// <summary>
        /// Raises the post accost event.
        /// </summary>
        /// <param name="rsp">the response of sending accosts request.</param>
        /// <param name="errorCode">Error code of rsp.</param>
        private void OnPostAccost(BatchSendFlowerRsp rsp, int errorCode = 0)
        {
        }

        /// <summary>
        /// When accost success, we should tell AccostController to exit from accosting state and hide keyboard.
        /// </summary>
        private void NotifyAccostSuccess()
        {
        }

        /// <summary>
        /// Raises the change accost state button click event.
        /// </summary>
        /// <param name="obj">the gameObject that was clicked.</param>
        private void OnChangeAccostStateButtonClick(object obj)
        {
        }

        /// <summary>
        /// Raises the keyboard will show event.
        /// </summary>
        /// <param name="sender">The object that send this event.</param>
        /// <param name="envEventArgs">Env event arguments.</param>
        private void OnKeyboardWillShow(object sender, NKeyBoardWillShowEventArgs envEventArgs)
        {
        }

        /// <summary>
        /// Raises the text box frame changed handler event.
        /// </summary>
        /// <param name="sender">The object that send this event.</param>
        /// <param name="eventArgs">Event arguments.</param>
        private void OnTextBoxFrameChangedHandler(object sender, EventArgs eventArgs)
        {
        }

        /// <summary>
        /// Raises the keyboard will hide event.
        /// </summary>
        /// <param name="sender">The object that send this event.</param>
        /// <param name="envEventArgs">Env event arguments.</param>
        private void OnKeyboardWillHide(object sender, NKeyBoardWillShowEventArgs envEventArgs)
        {

        }

        /// <summary>
        /// Raises the accost state change event.
        /// </summary>
        private void OnAccostStateChange()
        {
        }

        /// <summary>
        /// Gets the random greeting words.
        /// </summary>
        /// <param name="callback">the callback parameter.</param>
        private void GetRandomGreetingWords(getRandomGreetingWordsCallback callback)
        {
        }

        /// <summary>
        /// Requests the ad.
        /// </summary>
        private void RequestAd()
        {
        }

        ///  <summary>
        ///  Raises the bitmap loaded event.
        ///  </summary>
        /// <param name="info">Info.</param>
        /// <param name="texture">The loaded bitmap.</param>
        private void OnBitmapLoaded(ZalvoLio.Cupid.Protocol.MarketingActivity info, Texture2D texture)
        {
        }

        /// <summary>
        /// Raises the emit sound event.
        /// </summary>
        /// <param name="gameObj">Game object.</param>
        private static void OnEmitSound(object gameObj)
        {
        }

        /// <summary>
        /// Raises the get random greet response event.
        /// </summary>
        /// <param name="rsp">An array of random greeting words.</param>
        /// <param name="errorCode">Error code.</param>
        private void OnGetRandomGreetingResponse(GetRandomGreetingRsp rsp, int errorCode)
        {
        }

        /// <summary>
        /// Raises the confirm dialog event.
        /// </summary>
        /// <param name="yes">If set to <c>true</c>.</param>
        private static void OnConfirmDialog(bool yes)
        {
        }

        /// <summary>
        /// Raises the request result event.
        /// </summary>
        /// <param name="result">Result.</param>
        /// <param name="success">If set to <c>true</c>.</param>
        private void OnRequestResult(ITMRequest result, bool success)
        {
        }

        /// <summary>
        /// Raises the login success event.
        /// </summary>
        /// <param name="user">Logged in user.</param>
        /// <param name="from">From.</param>
        private static void OnLoginSuccess(LoggedInUser user, DataStorage.Single from)
        {
        }

        /// <summary>
        /// Registers the event.
        /// </summary>
        private void RegisterEvent()
        {
        }

        /// <summary>
        /// Unregisters the event.
        /// </summary>
        private void UnregisterEvent()
        {
        }
        #endregion
    } // class AroundPage
} // namespace ZalvoLio.Cupid
