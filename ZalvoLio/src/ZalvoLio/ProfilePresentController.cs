/*
 * Shows the presents a profile's host has received as a paged grid of ProfilePresentCard objects
 * inside the profile list. Refresh clears the cards and asks for the first page. LoadMore asks for
 * the next page starting at the current count. GetData merges each reply into presentList and
 * hands the whole list to a callback, which lays one card per present and tells ProfileListView
 * whether more can follow. For the logged-in user's own profile, pages are saved to the
 * PresentManager database, and a failed request reads from it instead. A drag that ends near the
 * bottom asks for the next page.
 */
using UnityEngine;
using System.Collections.Generic;
using ZalvoLio.Venus;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Venus.Data;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.HHSFFramework;
using ZalvoLio.Cupid.Network.Request;


namespace ZalvoLio {
    public class ProfilePresentController : MonoBehaviour {

        private List<PresentReceivedItem> presentList;

        /// <summary>
        /// Page size for each request; Start sets it to 2.
        /// </summary>
        private int numPerRequest;

        public UIWidget presentsContainer;
        public GameObject presentItem;
        public UILabel description;
        public GameObject loadingView;
        public GameObject loadedView;
        public UILabel loadedLabel;
        public ProfileListView profileListView;

        /// <summary>
        /// Every card created so far. Cleared only by ClearCards, which also destroys the cards'
        /// objects.
        /// </summary>
        private List<ProfilePresentCard> allCards;
        /// <summary>
        /// Cards showing a present after the latest layout pass.
        /// </summary>
        private List<ProfilePresentCard> usedCards;
        /// <summary>
        /// Cards left over after the latest pass; they are hidden.
        /// </summary>
        private List<ProfilePresentCard> unusedCards;

        private ulong mHostId;
        private bool isOwnHost;
        private bool hasMoreData;
        private bool isLoading;

        /// <summary>
        /// Stores the host id and whether it is the logged-in user. Start's first request uses this
        /// id, so Init is expected to run before Start.
        /// </summary>
        public void Init(AllUserInfo hostInfo) {
            this.mHostId = hostInfo.inner_id;
            User user = User.loggedIn as User;
            this.isOwnHost = this.mHostId == user.id;
        }

        void Start () {
            presentItem.SetActive(false);
            loadingView.SetActive(true);
            loadedView.SetActive(false);
            presentList = new List<PresentReceivedItem>();
            numPerRequest = 2;
            allCards = new List<ProfilePresentCard>();
            usedCards = new List<ProfilePresentCard>();
            unusedCards = new List<ProfilePresentCard>();
            // The end of a drag of the list asks for the next page.
            profileListView.scrollView.onDragFinished += OnDragFinished;

            Refresh();
        }

        void OnDestroy() {
        }

        /// <summary>
        /// Asks for more only when the content's lower bound minus half the clip height is above
        /// -20. For example, with a clip height of 800, a bound of 390 gives -10 and passes, while
        /// 300 gives -100 and does nothing.
        /// </summary>
        private void OnDragFinished() {
            UIScrollView scrollView = profileListView.scrollView;
            float offset = scrollView.bounds.min.y - scrollView.panel.baseClipRegion.w * 0.5f;
            if (offset > -20) {
                if (this.hasMoreData) {
                    LoadMore();
                }
                else {
                    OnNoMoreData();
                }
            }
        }

        /// <summary>
        /// Pressing the A key reloads from the first page.
        /// </summary>
        void Update() {
            if (Input.GetKeyDown(KeyCode.A)) {
                Refresh();
            }
        }

        /// <summary>
        /// isLoading is cleared so the LoadMore below runs even if an earlier request has not
        /// answered yet.
        /// </summary>
        private void Refresh() {
            ClearCards();
            presentList.Clear();
            hasMoreData = true;
            isLoading = false;
            LoadMore();
        }

        private void LoadMore() {
            // Only one request runs at a time; a call made while one is pending is dropped, not
            // queued.
            if (isLoading == true) {
                return;
            }

            isLoading = true;
            // The next page starts after the presents already listed.
            GetData(presentList.Count, (data, totalNum, errCode) => {
                if (errCode == 0) {
                    // Creates only the missing cards. For example, 4 presents and 2 cards creates
                    // 2; if there are more cards than presents, the count is negative and none are
                    // created.
                    int newCardCount = presentList.Count - allCards.Count;
                    for (int i = 0; i < newCardCount; ++i) {
                        CreateItem();
                    }

                    // Cards are taken from the end of a fresh copy of allCards, so present i lands
                    // on allCards[n-1-i]. With 3 cards, present 0 gets the third card.
                    unusedCards = new List<ProfilePresentCard>(allCards);
                    usedCards.Clear();
                    for (int i = 0; i < presentList.Count; ++i) {
                        ProfilePresentCard card = unusedCards[unusedCards.Count - 1];
                        card.gameObject.SetActive(true);
                        card.data = presentList[i];
                        usedCards.Add(card);
                        unusedCards.RemoveAt(unusedCards.Count - 1);
                    }
                    for (int i = 0; i < unusedCards.Count; ++i) {
                        unusedCards[i].gameObject.SetActive(false);
                    }

                    // The container is laid out again after cards were shown and hidden.
                    presentsContainer.Layout();

                    // For example, a total of 5 with 4 listed means more can follow; a total of 4
                    // with 4 listed means the end.
                    if (totalNum <= presentList.Count) {
                        hasMoreData = false;
                    }
                    else if (totalNum > presentList.Count) {
                        hasMoreData = true;
                    }
                    // ProfileListView either learns of the end through a text, or places its item
                    // views again for the added page.
                    if (hasMoreData == false) {
                        OnNoMoreData();
                    }
                    else {
                        profileListView.OnPushOver();
                    }
                }
                // Cleared for every outcome. A nonzero code, including -1 from a failed request,
                // leaves the cards as they were.
                isLoading = false;
            });
        }

        /// <summary>
        /// Passes the localized "no more presents" text to the list view.
        /// </summary>
        private void OnNoMoreData() {
            string nomore = NetWork.instance.GetLanguageContent(PresentManager.LandIndexNomorePresent);
            profileListView.OnNoMoreContent(nomore);
        }

        private void ClearCards() {
            for (int i = 0; i < allCards.Count; ++i) {
                GameObject.Destroy(allCards[i].gameObject);
            }
            allCards.Clear();
        }

        /// <summary>
        /// Clones the template under the container and activates it. The template must carry a
        /// ProfilePresentCard for the card to be tracked.
        /// </summary>
        private void CreateItem() {
            var obj = GameObject.Instantiate(presentItem) as GameObject;
            obj.transform.parent = presentsContainer.transform;
            obj.SetActive(true);

            allCards.Add(obj.GetComponent<ProfilePresentCard>());
        }

        /// <summary>
        /// errorCode defaults to 0, the code the callback treats as success.
        /// </summary>
        delegate void GetDataCallback(List<PresentReceivedItem> data, int totalNum, int errorCode = 0);

        /// <summary>
        /// Requests numPerRequest presents of the host starting at start. The reply handler updates
        /// presentList before the callback runs, so the callback always receives the whole list.
        /// </summary>
        private void GetData(int start, GetDataCallback callback) {
            GetPresentReceivedListReq req = new GetPresentReceivedListReq();
            req.inner_id = mHostId;
            req.begin_idx = start;
            req.num = numPerRequest;
            TMRequest<GetPresentReceivedListReq, GetPresentReceivedListRsp> requests = new TMRequest<GetPresentReceivedListReq, GetPresentReceivedListRsp>();
            requests.ResultCallback = (result, success) => {
                int errorCode = -1;
                if (success == true) {
                    GetPresentReceivedListReq request = result.request as GetPresentReceivedListReq;
                    GetPresentReceivedListRsp response = result.response as GetPresentReceivedListRsp;
                    // A reply for the first page replaces the list, so no entries from an earlier
                    // load stay in front.
                    if (start == 0) {
                        presentList.Clear();
                    }
                    presentList.AddRange(response.present_list);
                    int totalNum = response.total_num;
                    
                    // Only the owner's own received presents are stored in the local database.
                    if (this.isOwnHost == true) {
                        PresentManager.instance.SaveReceivedPresentsToDatabase(response.present_list);
                    }

                    if (callback != null) {
                        callback(presentList, totalNum, result.errorCode);
                    }
                }
                else {
                    if (isOwnHost == true) {
                        // On failure, the owner's list is replaced with everything the database
                        // holds, and the database count is used as the total.
                        PresentManager.instance.LoadReceivedPresentsFromDatabase(delegate (List<PresentReceivedItem> items, int count) {
                            presentList.Clear();
                            presentList.AddRange(items);
                            int totalNum = count;

                            if (callback != null) {
                                callback(presentList, totalNum, errorCode);
                            }
                        });
                    }
                    else {
                        // For another user's profile, the total becomes the current count, which
                        // reads as no more data.
                        if (callback != null) {
                            callback(presentList, presentList.Count, errorCode);
                        }
                    }
                }
            };
            requests.DoRequest(req);
        }
    }
}
