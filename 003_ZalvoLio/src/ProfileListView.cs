using UnityEngine;
using ZalvoLio;
using ZalvoLio.Data;
using ZalvoLio.DataPresentation;
using ZalvoLio.Navigation;
using ZalvoLio.Venus;
using ZalvoLio.Venus.Data;
using ZalvoLio.Cupid.Common.Event;
using ZalvoLio.Cupid.Nearby;
using ZalvoLio.Cupid.PersonalData;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Cupid.Message;

/// <summary>
/// List view for the profile tabs. setDataTypeAndRefresh decides which view model and item prefab
/// back it.
/// </summary>
public class ProfileListView : ListView {
    private void Awake() {
    }

    private void OnDestroy() {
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
            onPageChange = feedsListViewModel.OnPageChange;
            dataContext = feedsListViewModel;
            itemPrefab = feedPrefab;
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
                itemPrefab = feedPrefab;
            }
        }

        if (dataContext != null) {
            dataContext.Refresh();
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

        // While loading, the view shows the Loading state and reports the query as the context's
        // name plus ".Load".
        if (this.dataContext != null && this.dataContext.isLoading) {
            this.state = ListViewState.Loading;
            UpdateQueryResult(this.dataContext.ToString() + ".Load");
            return;
        }
        
        // When more pages exist, the view model checks whether to load the next one before the
        // view returns to Default.
        if (this.dataContext != null && this.dataContext.hasMore) {
            (dataContext as ListViewModel).CheckForLoadMore();
        }

        this.state = ListViewState.Default;
        UpdateRenderState(this.dataContext.ToString() + ".LoadFailed");
    }

    /// <summary>
    /// Only the feed tab reacts. The published card goes to the top of the feed unless the feed is
    /// loading or Contains already finds it.
    /// </summary>
    private void OnPublished(object sender, NearbyPublishEventArgs args) {
        if (currentType.Equals(Constants.TYPE_FEED) == false) {
            
            return;
        }

        // The copy keeps owner, size, orientation and id, but starts with no publish status.
        NearbyCard fakeNearbyCard = new NearbyCard();
        fakeNearbyCard.owner = args.nearbyCard.owner;
        fakeNearbyCard.size = args.nearbyCard.size;
        fakeNearbyCard.orientation = args.nearbyCard.orientation;
        fakeNearbyCard.innerId = args.nearbyCard.innerId;
        fakeNearbyCard.publishStatus = null;

        ProfileFeedsListViewModel context = feedsListViewModel;
        if (context == null || context.isLoading || context.items.Contains(fakeNearbyCard)) {
            return;
        }

        context.items.Insert(0, fakeNearbyCard);

        // The position is captured before ResetContent, so the deferred check can compare the
        // rebuilt page's view count with the old start index.
        ScrollViewPosition currentPosition = this.scrollViewPosition;
        this.ResetContent();
        this.renderingDeferred += () => {
            if (provider.currentPageViewCount > currentPosition.startIndex) {
                return false;
            }

            return true;
        };

        BuildViewsForCurrentPage();
        this.ForceRender();

        if (fakeNearbyCard.publishStatus != NearbyPublishingStatus.Succeed) {
            // Slides the new card at index 0 into view.
            provider.ScrollIntoView(0, ScrollAnimationMode.Slide);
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
}
