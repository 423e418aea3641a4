using System.Collections;
using UnityEngine;
using ZalvoLio;
using ZalvoLio.Data;
using ZalvoLio.DataPresentation;
using ZalvoLio.Navigation;
using ZalvoLio.Venus;
using ZalvoLio.Venus.Data;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Cupid.Common.Event;
using ZalvoLio.Cupid.Nearby;
using ZalvoLio.Cupid.PersonalData;
using ZalvoLio.Protocol.Venus;

/// <summary>
/// List view for the profile tabs. setDataTypeAndRefresh decides which view model and item prefab
/// back it.
/// </summary>
public class ProfileListView : ListView {
    private void Awake() {
        // The feed tab hears each card the user publishes (OnPublished).
        EventManager.GetInstance().nearbyPublishEventHandler += OnPublished;
    }

    private void OnDestroy() {
        EventManager.GetInstance().nearbyPublishEventHandler -= OnPublished;
    }

    public ListItemView feedPrefab;
    public ProfileFeedsListViewModel feedsListViewModel;
    public ProfileHostQuestionListViewModel questionHostListViewModel;
    public ProfileOtherQuestionListViewModel questionOtherListViewModel;

    public void OnShiftIn() {
    }

    public void OnShiftOut() {
    }

    #region for admain
    private string currentType;
    private ulong mInnerID;
    private bool isHost;
    public static class Constants
    {
        public const string TYPE_FEED = "type_feed";
        public const string TYPE_DATA = "type_data";
        public const string TYPE_PRESENT = "type_present";
        public const string TYPE_QUESTION = "type_question";
    }
    /// <summary>
    /// Switches the list to one of the Constants types. The data and present types clear the data
    /// context, so nothing refreshes for them. An unknown type keeps the previous context and
    /// refreshes it again.
    /// </summary>
    public void setDataTypeAndRefresh(string type, ulong innerId) {
        currentType = type;

        if (type.Equals(Constants.TYPE_FEED) == true) {
            feedsListViewModel.Init(innerId);
            dataContext = feedsListViewModel;
            createListItemView = (item, index) => Instantiate(feedPrefab);
        }
        else if (type.Equals(Constants.TYPE_DATA) == true) {
            dataContext = null;
        }
        else if (type.Equals(Constants.TYPE_PRESENT) == true) {
            dataContext = null;
        }
        else if (type.Equals(Constants.TYPE_QUESTION) == true) {
            if (isHost == true) {
                dataContext = questionHostListViewModel;
            }
            else {
                // Init must run before the context is set, so the model knows whose questions it
                // lists and whether that is the logged-in user.
                questionOtherListViewModel.Init(innerId);
                dataContext = questionOtherListViewModel;
                createListItemView = (item, index) => Instantiate(feedPrefab);
            }
        }

        if (dataContext != null) {
            dataContext.Load(DataStorage.Server);
        }
    }

    /// <summary>
    /// The host question model keeps the base handling. Every other model goes through the loading
    /// and load-more steps below.
    /// </summary>
    protected internal override void OnDataContextStateChanged (DataState originalValue, DataState newValue, object tag) {
        if (this.dataContext == questionHostListViewModel) {
            base.OnDataContextStateChanged(originalValue, newValue, tag);
            return;
        }

        // While loading, the view shows the Loading state.
        if (this.dataContext != null && this.dataContext.state == DataState.Loading) {
            base.OnDataContextStateChanged(originalValue, newValue, tag);
            return;
        }
        
        // A model that holds no page yet asks for the first one before the view shows its state
        // (not again when an ask failed back to Initial); later pages come from the load-more footer.
        if (this.dataContext != null && newValue == DataState.Initial && originalValue != DataState.Loading) {
            this.dataContext.LoadMore();
        }

        base.OnDataContextStateChanged(originalValue, newValue, tag);
    }

    /// <summary>
    /// Only the feed tab reacts. The published card goes to the top of the feed unless the feed is
    /// loading or Contains already finds it.
    /// </summary>
    private void OnPublished(object sender, NearbyPublishEventArgs args) {
        if (Constants.TYPE_FEED.Equals(currentType) == false) {
            
            return;
        }

        // The copy keeps owner, size, orientation and id, but starts with no publish status.
        NearbyCard fakeNearbyCard = new NearbyCard();
        fakeNearbyCard.user = args.nearbyCard.user;
        fakeNearbyCard.size = args.nearbyCard.size;
        fakeNearbyCard.orientation = args.nearbyCard.orientation;
        fakeNearbyCard.innerId = args.nearbyCard.innerId;
        fakeNearbyCard.publishStatus = null;

        ProfileFeedsListViewModel context = feedsListViewModel;
        if (context == null || context.state == DataState.Loading || (context.data != null && ((IList)context.data).Contains(fakeNearbyCard))) {
            return;
        }

        context.Insert(0, fakeNearbyCard);

        this.Refresh();

        if (fakeNearbyCard.publishStatus != NearbyPublishingStatus.Succeed) {
            // Scrolls the new card at index 0 into view.
            this.ScrollToTop(null);
        }
    }

    private void OnPublishSucceed(object sender, NearbyPublishEventArgs args) {
        
    }

    private void OnPublishError(object sender, NearbyPublishEventArgs args) {
        Debug.Log("OnPublishError");
    }

    private void OnArticleDeleted(object sender, NearbyDeleteEventArgs args) {
    }
    #endregion

    /// <summary>
    /// A tab that fills its own grid (the presents, ProfilePresentController) has added a page:
    /// the list places its item views again.
    /// </summary>
    public void OnPushOver() {
        UpdateListItemViewInOut();
    }

    /// <summary>
    /// The text a tab shows when it has no more content (e.g. no more presents).
    /// </summary>
    public string noMoreContentText;

    public void OnNoMoreContent(string text) {
        noMoreContentText = text;
    }
}
