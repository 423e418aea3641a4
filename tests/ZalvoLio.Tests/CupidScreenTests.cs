/*
 * Drives the Cupid client screens end to end against an in-process game server, whose assembly
 * comes in under the extern alias so that its ZalvoLio types stay apart from the client's. Most
 * tests start the server with StartWithServer and seed it for the guest account. They build the
 * screens they need by hand from inactive GameObjects, fill private fields by name, activate the
 * objects, and then act through UICamera.Click, page shifts or direct calls. Replies arrive
 * asynchronously, so each test waits with RunUntil on a visible result and runs a frame before
 * reading the UI, and calls Stop in finally. All tests share the "engine" xUnit collection, so
 * they never run in parallel with each other, and many end by asserting that PlayerLoop collected
 * no exceptions.
 */
extern alias server;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using UnityEngine;
using Xunit;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Common.UI;
using ZalvoLio.Cupid.EditTag;
using ZalvoLio.Cupid.ImageComments;
using ZalvoLio.Cupid.Label;
using ZalvoLio.Cupid.Nearby;
using ZalvoLio.Cupid.PopupTips;
using ZalvoLio.Cupid.Question;
using ZalvoLio.Data;
using ZalvoLio.DataPresentation;
using ZalvoLio.Layout;
using ZalvoLio.Navigation;
using ZalvoLio.Net;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Venus;
using ZalvoLio.Venus.Component;
using ZalvoLio.Venus.Helper;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Venus.Share;
using GameServer = server::ZalvoLio.Server.GameServer;
using static ZalvoLio.Tests.Running;

namespace ZalvoLio.Tests
{
    // Cupid screens, part 1: the nearby feed and clear-all, nearby tab navigation, the tag picture grid and its posts,
    // like and guess models, profile tag labels, the edit-tag container, image comments, the own-question list and the
    // status-bar tap, against the server stand-in.
    [Collection("engine")]
    public class CupidScreenTests
    {
        const ulong Guest = 10001;   // the guest of the start is the first account

        // A navigator showing a start page, as the scene holds it.
        static Navigator MakeNavigator()
        {
            // The object is built inactive, so the navigator's wake-up hooks run only after its
            // private container and start visit have been filled in by name; activating it at the
            // end wakes it with both in place.
            var go = new GameObject("nav");
            go.SetActive(false);
            var nav = go.AddComponent<Navigator>();
            Set(nav, "m_translationContainer", Make<LinearLayout>("pages", go.transform));
            var start = Make<Page>("start", go.transform);
            start.id = "start";
            Set(nav, "m_startVisit", new Visit(start));
            go.SetActive(true);
            // One frame runs the first-frame callbacks before the navigator is handed out, so
            // clicks and page shifts that follow find it started.
            PlayerLoop.RunFrame();
            return nav;
        }

        // The feed page prefab "Pages/NEARBY_MESSAGE_PAGE": the list, its row template, the back and clear buttons.
        static void RegisterFeedPage()
        {
            // The prefab stays inactive, and the page manager loads it by the path registered
            // below, which matches the name of EPageID.NEARBY_MESSAGE_PAGE.
            var page = new GameObject("NEARBY_MESSAGE_PAGE");
            page.SetActive(false);
            page.AddComponent<Page>().id = "NEARBY_MESSAGE_PAGE";
            var feed = page.AddComponent<NearbyMessageController>();
            feed.listView = Make<UIListView>("list", page.transform);
            feed.listView.table = Make<UIListViewTable>("table", feed.listView.transform);
            feed.BackButton = Make<ButtonBehaviour>("back", page.transform);
            feed.ClearButton = Make<ButtonBehaviour>("clear", page.transform);
            // The row template lives under the page, not under the table, so Rows, which searches
            // only the table, never counts it; NearbyItem points the controller at this template.
            var row = Make<NearbyMessageItem>("row", page.transform);
            row.Nickname = Make<UILabel>("nick", row.transform);
            row.Timestamp = Make<UILabel>("time", row.transform);
            row.ArticleImage = Make<UIAutoLoadSquareTexture>("cover", row.transform);
            row.UIPortrait = Make<UIAutoLoadSquareTexture>("portrait", row.transform);
            row.portraitButtonBehaviour = row.UIPortrait.gameObject.AddComponent<ButtonBehaviour>();
            row.ItemButton = row.gameObject.AddComponent<ButtonBehaviour>();
            feed.NearbyItem = row.gameObject;
            Resources.Register("Pages/NEARBY_MESSAGE_PAGE", page);

            // This is the confirm dialog the clear button raises, registered under
            // PopupDialogManager.CONFIRM_DIALOG; both buttons get labels so AnswerClearAll can
            // check their texts.
            var dialog = new GameObject("ConfirmDialog");
            dialog.SetActive(false);
            var popup = dialog.AddComponent<PopupDialog>();
            popup.messageLabel = Make<UILabel>("message", dialog.transform);
            popup.yesButton = Make<ButtonBehaviour>("yes", dialog.transform);
            popup.yesButton.ButtonText = Make<UILabel>("label", popup.yesButton.transform);
            popup.noButton = Make<ButtonBehaviour>("no", dialog.transform);
            popup.noButton.ButtonText = Make<UILabel>("label", popup.noButton.transform);
            dialog.SetActive(true);
            Resources.Register(PopupDialogManager.CONFIRM_DIALOG, dialog);
            // A fresh UI root on each call means the dialog AnswerClearAll finds under it belongs
            // to the current test.
            UIManager.Instance.uiRoot = new GameObject("ui");
        }

        /// <summary>
        /// The author is inner id 7 and the actor is 8. Type 2 adds a comment by the actor, type 3
        /// adds a like by the actor, and other types add neither. The article id is 100 plus the
        /// feed id, so Feed(2, 3, "cid", "dan") gives article 102, liked by dan.
        /// </summary>
        static FeedsInfo Feed(ulong id, int type, string author, string actor)
        {
            var feed = new FeedsInfo { feeds_id = id, feeds_type = type, article_id = 100 + id, author_info = new AuthorInfo { inner_id = 7, nickname = author, time = 1500000000 } };
            if (type == 2) feed.comment = new Comment { content = "nice", from_user = new AuthorInfo { inner_id = 8, nickname = actor } };
            if (type == 3) feed.like_info = new LikeInfo { from_user = new AuthorInfo { inner_id = 8, nickname = actor } };
            return feed;
        }

        static NearbyMessageController ShowFeedPage(List<int> dots)
        {
            // Each red-dot count the event reports is appended to the caller's list, which the
            // tests use both to wait for the feed reply and to check the count.
            EventManager.GetInstance().NearbyMessageEventHandler += (sender, count) => dots.Add(count);
            // Shifting in loads the registered page; its controller is then found under
            // Navigator.top.
            ZalvoLioCupidFacade.GetInstance().GetPageManager().ShiftInPage(EPageID.NEARBY_MESSAGE_PAGE);
            return Navigator.top.GetComponentInChildren<NearbyMessageController>();
        }

        static string[] Rows(NearbyMessageController feed)
        {
            // Returns the row nicknames in child order, one per NearbyMessageItem under the table.
            return feed.listView.table.GetComponentsInChildren<NearbyMessageItem>().Select(row => row.Nickname.text).ToArray();
        }

        // Answers the clear-all question shown by the clear button, which names its two buttons.
        static void AnswerClearAll(NearbyMessageController feed, bool yes)
        {
            UICamera.Click(feed.ClearButton.gameObject);
            // This frame lets the click raise the dialog before it is looked up under the UI root.
            PlayerLoop.RunFrame();
            PopupDialog dialog = UIManager.Instance.uiRoot.GetComponentInChildren<PopupDialog>();
            Assert.Equal("确定要清空所有消息么？", dialog.messageLabel.text);
            Assert.Equal(new[] { "清空", "取消" }, new[] { dialog.yesButton.ButtonText.text, dialog.noButton.ButtonText.text });
            UICamera.Click((yes ? dialog.yesButton : dialog.noButton).gameObject);
        }

        // Resuming the feed page asks for the feeds, makes a row per feed with an author and clears the red
        // dot; clear-all asks, then the server drops the feeds and the rows go.
        [Fact]
        public void FeedRowsComeOnResumeAndClearAllEmptiesThem()
        {
            GameServer stand = StartWithServer();
            try
            {
                // Feed 1 is a comment, and feeds 2 and 3 are likes. Feed 3's author has an empty
                // nickname and must be left out, so only ann and cid make rows.
                stand.PutFeed(Guest, Feed(1, 2, "ann", "bob"));
                stand.PutFeed(Guest, Feed(2, 3, "cid", "dan"));
                stand.PutFeed(Guest, Feed(3, 3, "", "eve"));   // its author is gone
                MakeNavigator();
                RegisterFeedPage();
                var dots = new List<int>();
                NearbyMessageController feed = ShowFeedPage(dots);
                // Waits for the red-dot event that the feed reply raises, then runs a frame so the
                // rows are built before they are read.
                RunUntil(() => dots.Count > 0);
                PlayerLoop.RunFrame();
                Assert.Equal(new[] { "ann", "cid" }, Rows(feed));
                // A single 0 means the page cleared the red dot once after showing the feeds.
                Assert.Equal(new[] { 0 }, dots);

                AnswerClearAll(feed, true);
                // Waits on both sides: the server has dropped the feeds and the controller's
                // private list is empty, so the rows read after the next frame reflect the cleared
                // list.
                RunUntil(() => stand.FeedCount(Guest) == 0 && Get<List<FeedsInfo>>(feed, "mMessageList").Count == 0);
                PlayerLoop.RunFrame();
                Assert.Empty(Rows(feed));
                Assert.Empty(PlayerLoop.Exceptions);
            }
            finally { Stop(stand); }
        }

        // The feed's branches: no feeds make no rows and leave the red dot; a No to the question keeps the feeds.
        [Fact]
        public void NoFeedsMakeNoRowsAndANoKeepsTheFeeds()
        {
            GameServer stand = StartWithServer();
            try
            {
                MakeNavigator();
                RegisterFeedPage();
                var dots = new List<int>();
                NearbyMessageController feed = ShowFeedPage(dots);
                // With no feeds there is no red-dot event to wait on, so the wait is for the
                // private list to be set, which marks the reply as handled.
                RunUntil(() => Get<List<FeedsInfo>>(feed, "mMessageList") != null);
                PlayerLoop.RunFrame();
                Assert.Empty(Rows(feed));
                // No feeds means the red-dot event never fires.
                Assert.Empty(dots);

                // The feed is put after the page has loaded, so a clear request, had one been
                // sent, would have something to drop; the No answer must leave it in place.
                stand.PutFeed(Guest, Feed(1, 2, "ann", "bob"));
                AnswerClearAll(feed, false);
                // Nothing signals a clear that is never sent, so a fixed pause gives any request
                // time to reach the server before the count is read.
                Thread.Sleep(200);
                Assert.Equal(1, stand.FeedCount(Guest));
                Assert.Empty(PlayerLoop.Exceptions);
            }
            finally { Stop(stand); }
        }

        // Resuming the feed page again makes the rows anew: each feed shows once.
        [Fact]
        public void ResumingTheFeedPageAgainShowsEachFeedOnce()
        {
            GameServer stand = StartWithServer();
            try
            {
                stand.PutFeed(Guest, Feed(1, 2, "ann", "bob"));
                stand.PutFeed(Guest, Feed(2, 3, "cid", "dan"));
                MakeNavigator();
                RegisterFeedPage();
                var dots = new List<int>();
                NearbyMessageController feed = ShowFeedPage(dots);
                RunUntil(() => dots.Count == 1);
                // The second shift resumes the same page again.
                ZalvoLioCupidFacade.GetInstance().GetPageManager().ShiftInPage(EPageID.NEARBY_MESSAGE_PAGE);
                // Waiting for a second red-dot event makes sure the second reply was handled; the
                // rows must then still number two, not four.
                RunUntil(() => dots.Count == 2);
                PlayerLoop.RunFrame();
                Assert.Equal(new[] { "ann", "cid" }, Rows(feed));
                Assert.Empty(PlayerLoop.Exceptions);
            }
            finally { Stop(stand); }
        }

        /// <summary>
        /// A page controller that keeps the data its last OnResume got, so a test can read what the
        /// opener passed.
        /// </summary>
        class Recorder : Controller
        {
            public Hashtable resumed;
            public override void OnResume(Hashtable data) { resumed = data; }
        }

        // The tab bar's search and publish buttons go to the indexer's pages; the nearby tab's add button
        // opens the publish page, telling it where it came from.
        [Fact]
        public void NearbyTabsGoToSearchAndPublishPages()
        {
            // No server here: the tab buttons are checked only for where they navigate and what
            // they leave in statics and PlayerPrefs.
            PlayerLoop.Reset();
            Navigator nav = MakeNavigator();
            var indexer = Make<ZalvoLio.Cupid.PagePrefabIndexer>("indexer");
            Page meetings = Make<Page>("meetings", nav.transform), editor = Make<Page>("editor", nav.transform);
            // The indexer's private page slots are filled by name, and the clicks below must land
            // on these exact prefabs.
            Set(indexer, "m_MeetingsPage", meetings);
            Set(indexer, "m_nearbyPublishEditor", editor);
            var go = new GameObject("tabs");
            go.SetActive(false);
            var bar = go.AddComponent<ZalvoLio.Cupid.NearbyTabBar>();
            bar.searchButton = Make<ButtonBehaviour>("search", go.transform);
            Set(bar, "m_publishButton", Make<UIButton>("publish", go.transform));
            go.SetActive(true);
            PlayerLoop.RunFrame();

            UICamera.Click(bar.searchButton.gameObject);
            Assert.Same(meetings, nav.context.pagePrefab);
            // Set beforehand so the publish click can be seen resetting the chosen tag to null.
            ZalvoLio.Cupid.NearbyTabBar.nearbyTagChoosen = "old";
            // The publish button is a private UIButton, so it is found by its object name.
            UICamera.Click(go.transform.Find("publish").gameObject);
            Assert.Same(editor, nav.context.pagePrefab);
            Assert.Null(ZalvoLio.Cupid.NearbyTabBar.nearbyTagChoosen);

            var publish = new GameObject("PUBLISH_PAGE");
            publish.SetActive(false);
            publish.AddComponent<Page>().id = "PUBLISH_PAGE";
            publish.AddComponent<Recorder>();
            Resources.Register("Pages/PUBLISH_PAGE", publish);
            var tab = new GameObject("nearby");
            tab.SetActive(false);
            var add = Make<ButtonBehaviour>("add", tab.transform);
            tab.AddComponent<NearbyTabController>().addButton = add;
            tab.SetActive(true);
            UICamera.Click(add.gameObject);
            // The publish page, made from the registered prefab, gets fromScene NearbyList in its
            // resume data, while the origin page name goes to PlayerPrefs under FROM_PAGE_KEY.
            Assert.Equal("NearbyList", nav.GetComponentInChildren<Recorder>().resumed["fromScene"]);
            Assert.Equal("NearbyPage", PlayerPrefs.GetString(ZalvoLioCupidNearbyUtility.FROM_PAGE_KEY));
            Assert.Empty(PlayerLoop.Exceptions);
        }

        /// <summary>
        /// Bind sets the data context from the test, so a model's loads fill this list.
        /// </summary>
        class Grid : ListView
        {
            public void Bind(ListViewModel model) { dataContext = model; }
        }

        // A grid list whose rows are NearbyTagImgRows of three picture buttons.
        static Grid MakeGrid()
        {
            var grid = Make<Grid>("grid");
            var structure = Make<ListViewStructure>("structure", grid.transform);
            Set(structure, "m_itemsContainer", Make<BoxModel>("items", structure.transform));
            Set(grid, "m_structure", structure);
            // The row template is inactive and has no parent, so it neither runs nor shows up in
            // the grid's GetComponentsInChildren. Only the copies made by createListItemView,
            // activated on creation, do.
            var row = new GameObject("row");
            row.SetActive(false);
            var template = row.AddComponent<NearbyTagImgRow>();
            // Each row holds three picture buttons, image0 to image2, so button b of row r stands
            // for picture r * 3 + b of the flattened list.
            template.ImageItemList = new[] { 0, 1, 2 }.Select(i => Make<ButtonBehaviour>("image" + i, row.transform)).ToArray();
            grid.createListItemView = (data, index) => {
                var made = UnityEngine.Object.Instantiate(template);
                made.gameObject.SetActive(true);
                return made;
            };
            return grid;
        }

        // Articles 1..count of user 7 whose pictures carry the tag.
        static void PutTagArticles(GameServer stand, string tag, ulong count)
        {
            // Ids run from 1 to count, each article by user 7 with picture "big" plus its id and
            // one tag. For 20 that gives big1 to big20; a count of 0 puts none.
            for (ulong id = 1; id <= count; id++)
                stand.PutArticle(new AuthorArticle { article = new Article { article_id = id, inner_id = 7, normal_article = new NormalArticle { picture_url = "big" + id, picture_tag_list = { new PictureTag { tag_name = tag } } } } });
        }

        static TagConvergeListViewModel LoadTag(string tag, Grid grid)
        {
            var tags = Make<TagConvergeListViewModel>("tag " + tag);
            tags.TagName = tag;
            // A null grid leaves the model unbound, for tests that read only its data and state.
            if (grid != null) grid.Bind(tags);
            tags.Load(DataStorage.Server);
            return tags;
        }

        // The tag grid pages its pictures from the search in rows of three until all are in; the posts of
        // the tag fetch the articles around the picture opened and put them into its slots.
        [Fact]
        public void TagGridPagesPicturesAndPostsFetchTheirArticles()
        {
            GameServer stand = StartWithServer();
            try
            {
                PutTagArticles(stand, "cat", 20);
                Grid grid = MakeGrid();
                TagConvergeListViewModel tags = LoadTag("cat", grid);
                // The first page holds 18 pictures, newest first, in six rows of three, so row 0
                // is articles 20, 19 and 18.
                RunUntil(() => tags.state == DataState.Loaded);
                PlayerLoop.RunFrame();
                NearbyTagImgRow[] rows = grid.GetComponentsInChildren<NearbyTagImgRow>();
                Assert.Equal(6, rows.Length);
                Assert.Equal(new ulong[] { 20, 19, 18 }, Get<List<ArticlePicture>>(rows[0], "m_data").Select(p => p.article_id));

                // The second page brings the last two pictures, 2 and 1, as a seventh, short
                // group, and ends the loading: 18 + 2 = 20.
                tags.LoadMore();
                RunUntil(() => tags.state == DataState.AllLoaded);
                List<List<ArticlePicture>> pictures = tags.data.Cast<List<ArticlePicture>>().ToList();
                Assert.Equal(7, pictures.Count);
                Assert.Equal(new ulong[] { 2, 1 }, pictures[6].Select(p => p.article_id));

                var posts = Make<TagPostViewModel>("posts");
                Set(posts, "listview", grid);
                posts.TagList = pictures;
                // Counting article 20 as index 0, start index 3 gives thumbnails at indices 2 to 4
                // (big18, big17, big16), while index 1 stays a plain picture.
                posts.StartWithIndex = 3;
                posts.FirstInside();
                List<object> items = Get<List<object>>(posts, "m_items");
                // The articles arrive asynchronously, so the wait is for every item from index 2
                // on to be swapped for a thumbnail.
                RunUntil(() => items.Skip(2).All(item => item is ArticlePicturesThumbnail));
                Assert.IsType<ArticlePicture>(items[1]);
                Assert.Equal(new[] { "big18", "big17", "big16" }, items.Skip(2).Select(item => ((ArticlePicturesThumbnail)item).picUrl));
                Assert.Empty(PlayerLoop.Exceptions);
            }
            finally { Stop(stand); }
        }

        // A picture clicked in the grid opens the tag-posts page on the tag's pictures at that picture, whose
        // articles around it are fetched; the page's list shows a nearby card per plain picture and a fake card
        // with the picture of each fetched article in its place.
        [Fact]
        public void APictureClickOpensTheTagPostsAtThatPicture()
        {
            GameServer stand = StartWithServer();
            try
            {
                PutTagArticles(stand, "cat", 20);
                Navigator nav = MakeNavigator();
                var prefab = new GameObject("TagPostPage");
                prefab.SetActive(false);
                var page = prefab.AddComponent<TagPostPage>();
                var model = prefab.AddComponent<TagPostViewModel>();
                var list = prefab.AddComponent<ListView>();
                var structure = Make<ListViewStructure>("structure", prefab.transform);
                Set(structure, "m_itemsContainer", Make<BoxModel>("items", structure.transform));
                Set(list, "m_structure", structure);
                Set(model, "listview", list);
                Set(page, "m_listView", list);
                Set(page, "m_listViewModel", model);
                var shelf = new GameObject("shelf");   // prefabs never wake, their copies do
                shelf.SetActive(false);
                var fake = Make<PostFakeCard>("fake", shelf.transform);
                fake.image = Make<ZalvoLio.AsyncImageView>("image", fake.transform);
                Set(page, "m_fake", fake.gameObject);
                Set(page, "m_nearbyCard", Make<NearbyCardShell>("card", shelf.transform).gameObject);
                // Registered at the path the picture click opens, so the navigator makes a page
                // copy with this model, list and card templates.
                Resources.Register("Pages/TagPostPage", prefab);
                Grid grid = MakeGrid();
                TagConvergeListViewModel tags = LoadTag("cat", grid);
                RunUntil(() => tags.state == DataState.Loaded);
                PlayerLoop.RunFrame();

                // Row 1, button 1 is picture 1 * 3 + 1 = 4 of the loaded ones, which the page
                // takes as its start index.
                UICamera.Click(grid.GetComponentsInChildren<NearbyTagImgRow>()[1].ImageItemList[1].gameObject);
                TagPostViewModel posts = nav.GetComponentInChildren<TagPostViewModel>();
                // Only the first page of 18 pictures was loaded, so the plain list has 18, not 20.
                Assert.Equal(18, Get<List<ArticlePicture>>(posts, "m_plainTagList").Count);
                Assert.Equal(4, Get<int>(posts, "m_startWithIndex"));
                List<object> items = Get<List<object>>(posts, "m_items");
                Func<ListItemView[]> shown = () => nav.GetComponentInChildren<ListView>().GetComponentsInChildren<ListItemView>();
                // Six views are expected: the first three are nearby cards for plain pictures. The
                // last three are fake cards for the articles fetched around index 4, that is
                // indices 3 to 5: big17, big16 and big15.
                RunUntil(() => shown().Length == 6 && shown().Skip(3).All(view => view is PostFakeCard));
                Assert.Equal(new[] { "big17", "big16", "big15" }, items.Skip(3).Select(item => ((ArticlePicturesThumbnail)item).picUrl));
                ListItemView[] views = shown();
                // Each view's data context is the item at the same place, so the list shows
                // exactly the model's items, in order.
                Assert.Equal(items, views.Select(view => view.dataContext));
                Assert.All(views.Take(3), view => Assert.IsType<NearbyCardShell>(view));
                Assert.Equal(new[] { "big17", "big16", "big15" }, views.Skip(3).Select(view => Assert.IsType<PostFakeCard>(view).image.Url));
                Assert.Empty(PlayerLoop.Exceptions);
                // Left and opened at other pictures again and again, it shows a row per item each time.
                for (int round = 0; round < 20; round++)
                {
                    // Each round goes back and runs three frames for the page to leave. It then
                    // clicks row 1, 2 or 3 and button 0 or 1 in turn; round 1, for example, clicks
                    // row 2, button 1, which is picture 7.
                    nav.Back();
                    PlayerLoop.RunFrames(3);
                    UICamera.Click(grid.GetComponentsInChildren<NearbyTagImgRow>()[1 + round % 3].ImageItemList[round % 2].gameObject);
                    // The model is looked up again inside the wait, so it follows whichever page
                    // copy the navigator holds in this round.
                    RunUntil(() => shown().Select(view => view.dataContext).SequenceEqual(Get<List<object>>(nav.GetComponentInChildren<TagPostViewModel>(), "m_items")));
                }
                Assert.Empty(PlayerLoop.Exceptions);
            }
            finally { Stop(stand); }
        }

        // An article a user publishes shows in its tag's grid, and its post is fetched by id.
        [Fact]
        public void APublishedArticleShowsInItsTagGridAndPost()
        {
            GameServer stand = StartWithServer();
            try
            {
                bool published = false;
                var content = new ArticleContent { content = "wag", pictures = new List<string> { "u1" }, tag_list = new List<PictureTag> { new PictureTag { tag_name = "dog" } } };
                // Publishes through the client with a JSON body holding one picture, u1, tagged
                // dog; the flag turns true only when the callback reports success.
                NearbyUtil.PublishArticle(LitJson.JsonMapper.ToJson(content), new ArticleOption(), new ArticleGps(), (request, ok) => published = ok);
                RunUntil(() => published);
                // No grid: only the model's data is read.
                TagConvergeListViewModel tags = LoadTag("dog", null);
                RunUntil(() => tags.state == DataState.AllLoaded);
                // One group holding one picture: the published one.
                ArticlePicture picture = Assert.Single((List<ArticlePicture>)Assert.Single(tags.data));
                Assert.Equal("u1", picture.picture_url);
                // Fetching by the picture's article id brings back the published text.
                Assert.Equal("wag", Fetch(picture.article_id).author_article.article.normal_article.content);
            }
            finally { Stop(stand); }
        }

        // The grid's branches: a tag without pictures ends the grid at once, and so does a failed search.
        [Fact]
        public void AnEmptyTagOrAFailedSearchEndsTheGrid()
        {
            GameServer stand = StartWithServer();
            try
            {
                TagConvergeListViewModel empty = LoadTag("none", null);
                RunUntil(() => empty.state == DataState.AllLoaded);
                // A tag that no article carries ends the loading with data left null, not an empty
                // list.
                Assert.Null(empty.data);

                NetManager.Instance.ticket = new byte[] { 1 };   // a ticket the server never issued
                // The search is refused for that ticket, and the model ends as AllLoaded with no
                // data.
                TagConvergeListViewModel failed = LoadTag("cat", null);
                RunUntil(() => failed.state == DataState.AllLoaded);
                Assert.Null(failed.data);
                // LoadMore after the end changes nothing; the state is checked at once, with no
                // wait.
                failed.LoadMore();
                Assert.Equal(DataState.AllLoaded, failed.state);
            }
            finally { Stop(stand); }
        }

        /// <summary>
        /// Asks the client's article manager for one article and blocks in RunUntil until its
        /// callback has delivered it.
        /// </summary>
        static NearbyArticle Fetch(ulong id)
        {
            NearbyArticle got = null;
            NearbyArticleManager.GetArticle(id, article => got = article, null, false);
            RunUntil(() => got != null);
            return got;
        }

        // A fetched article makes the guess model, with the answer's defaults where the article sends none;
        // like and unlike move the count and status.
        [Fact]
        public void GuessComesFromTheArticleAndLikesCount()
        {
            GameServer stand = StartWithServer();
            try
            {
                stand.PutArticle(new AuthorArticle { article = new Article { article_id = 5, inner_id = 7, already_answer_num = 4, correct_answer_num = 2, answer_status = 1,
                    normal_article = new NormalArticle { picture_url = "u5", correct_answer = "猫", candidate_answer = "猫狗鱼", answer_character_num = 2 } } });
                stand.PutArticle(new AuthorArticle { article = new Article { article_id = 6, inner_id = 7, normal_article = new NormalArticle { picture_url = "u6" } } });

                // Every field of article 5 reaches the guess model as sent.
                var guess = new NearbyGuessData(Fetch(5).author_article.article);
                Assert.Equal(new object[] { 5UL, 7UL, "u5", 4, 2, 1, "猫", "猫狗鱼", 2 },
                    new object[] { guess.articleId, guess.authorInnerId, guess.imageUrl, guess.alreadyAnswerNum, guess.correctAnswerNum, guess.answerStatus, guess.correctAnswer, guess.candidateAnswer, guess.answerCharacterNum });
                // Article 6 sends no answer fields, so the model's defaults show: an empty answer,
                // empty candidates and 1 answer character.
                var bare = new NearbyGuessData(Fetch(6).author_article.article);
                Assert.Equal(new object[] { "", "", 1 }, new object[] { bare.correctAnswer, bare.candidateAnswer, bare.answerCharacterNum });

                // Starts at 3 likes, not liked, like id 0. A like whose result carries LikeId 9
                // makes it 4, liked, 9, and an unlike returns it to 3, not liked, 0.
                var like = new NearbyLikeData(3, false, 0, 5, 7);
                like.OnLike(new Hashtable { { "LikeId", 9UL } });
                Assert.Equal(new object[] { 4, true, 9UL }, new object[] { Get<int>(like, "numLike"), Get<bool>(like, "likeStatus"), Get<ulong>(like, "likeId") });
                like.OnUnlike(null);
                Assert.Equal(new object[] { 3, false, 0UL }, new object[] { Get<int>(like, "numLike"), Get<bool>(like, "likeStatus"), Get<ulong>(like, "likeId") });
            }
            finally { Stop(stand); }
        }

        /// <summary>
        /// Records each count the label group reports.
        /// </summary>
        class Counter : OnLableChangedListener
        {
            public List<int> counts = new List<int>();
            public void OnLabelChanged(int count) { counts.Add(count); }
        }

        /// <summary>
        /// Makes n label slots under the parent, each with a text label and a dot sprite.
        /// </summary>
        static List<ZalvoLio.Cupid.Label.Label> Labels(int n, Transform parent)
        {
            return Enumerable.Range(0, n).Select(i => {
                var label = Make<ZalvoLio.Cupid.Label.Label>("label" + i, parent);
                label.label = Make<UILabel>("text", label.transform);
                label.dot = Make<UISprite>("dot", label.transform);
                return label;
            }).ToList();
        }

        // The own tags fill the first row, then the second; a slot without a tag is cleared and the dot shows
        // the tags the profile shows; the listener hears how many tags there are.
        [Fact]
        public void OwnTagsFillTheLabelRows()
        {
            GameServer stand = StartWithServer();
            try
            {
                // Three tags, the middle one hidden from the profile; with two slots per row they
                // fill row 0 and the first slot of row 1.
                stand.PutProfileTag(Guest, new Tag { id = 1, name = "猫", status = TagStatus.kTagShow });
                stand.PutProfileTag(Guest, new Tag { id = 2, name = "狗", status = TagStatus.kTagNoDisplay });
                stand.PutProfileTag(Guest, new Tag { id = 3, name = "鱼", status = TagStatus.kTagShow });
                var group = Make<LabelGroup>("labels");
                group.labels0 = Labels(2, group.transform);
                group.labels1 = Labels(2, group.transform);
                // Leftover text in the fourth slot, which gets no tag, so the test can see it
                // cleared.
                group.labels1[1].label.text = "old";
                var counter = new Counter();
                group.SetOnLabelChangedListener(counter);
                group.Init();
                RunUntil(() => counter.counts.Count > 0);
                IEnumerable<ZalvoLio.Cupid.Label.Label> all = group.labels0.Concat(group.labels1);
                Assert.Equal(new[] { "猫", "狗", "鱼", "" }, all.Select(l => l.label.text));
                // Dots follow kTagShow only: the first and third tags show one, the hidden second
                // does not, and the empty slot has none.
                Assert.Equal(new[] { true, false, true, false }, all.Select(l => l.dot.enabled));
                // The count covers all three tags, the hidden one included, and is reported once.
                Assert.Equal(new[] { 3 }, counter.counts);
            }
            finally { Stop(stand); }
        }

        // The container tells how many tags may still be added and shows the post button; posting takes the
        // typed text and clears the box, and so does picking a recommended tag.
        [Fact]
        public void EditTagContainerCountsAndClearsAfterPosting()
        {
            // No server: the container works only on the values given to initUI.
            PlayerLoop.Reset();
            var go = new GameObject("container");
            go.SetActive(false);
            var container = go.AddComponent<EditTabBContainerController>();
            container.tipsLabel = Make<UILabel>("tips", go.transform);
            var input = Make<UIInput>("input", go.transform);
            container.inputLabel = input.gameObject.AddComponent<EditText>();
            container.postBtnObj = new GameObject("post");
            container.postBtnObj.SetActive(false);
            container.tagRecommendController = Make<EditTagRecommendTagController>("recommend", go.transform);
            go.SetActive(true);

            // With 2 tags set and a limit of 6, 6 - 2 = 4 may still be added, which the tips text
            // states.
            container.initUI(2, 6, new List<string> { "猫", "狗" }, Make<EditTagController>("edit"));
            Assert.Equal("你还可以设置4个性标签", container.tipsLabel.text);
            Assert.True(container.postBtnObj.activeSelf);
            // The typed text is set on the UIInput; the cleared text is then checked on the
            // EditText on the same object.
            input.value = "鱼";
            container.onPostBtnClick(null);
            Assert.Equal("", container.inputLabel.text);
            input.value = "鸟";
            container.onRecommendTagClick("鸟");
            Assert.Equal("", container.inputLabel.text);
            Assert.Empty(PlayerLoop.Exceptions);
        }

        // Playing a photo's comments marks them new, and so does each new list appended while it plays.
        [Fact]
        public void PlayedCommentsAreMarkedNewOnEachNewList()
        {
            PlayerLoop.Reset();
            var handler = Make<ImageCommentHandler>("comments");
            var comments = new NearbyCommentCollection();
            handler.Play(comments, null, true);
            Assert.True(comments.HasNewComment);
            // Reset by hand so the append below must set the flag again.
            comments.HasNewComment = false;
            comments.AppendNewList(new[] { new Comment { content = "好看" } });
            Assert.True(comments.HasNewComment);
            // The collection started empty, so one appended comment leaves exactly one.
            Assert.Single(comments);
        }

        static QuestionListView MakeQuestionList()
        {
            var list = Make<QuestionListView>("questions");
            list.reminderWidget = Make<UILabel>("reminder", list.transform);
            return list;
        }

        // The own question list asks for its first group and shows it, hiding the empty-list reminder; with
        // few answers the new-question offer goes out too.
        [Fact]
        public void OwnQuestionListShowsTheFirstAnsweredGroup()
        {
            GameServer stand = StartWithServer();
            var offers = new List<int>();
            Action<int, object> offered = (id, data) => offers.Add(id);
            // Collects every message id sent through MsgDispatcher during the test; the event is
            // static, so the handler is removed in finally.
            MsgDispatcher.messageSent += offered;
            try
            {
                stand.PutQuestionGroup(Guest, new QuestionGroupBase { id = 31, name = "爱好", type = 1 });
                stand.PutQuestionGroup(Guest, new QuestionGroupBase { id = 32, name = "旅行", type = 1 });
                QuestionListView list = MakeQuestionList();
                // The list is taken before Init, so the wait below sees results only if Init fills
                // this same list rather than assigning a new one.
                List<QuestionGroupData> groups = Get<List<QuestionGroupData>>(list, "questionGroupsAnswered");
                list.Init();
                RunUntil(() => groups.Count > 0);
                // Two groups exist, yet after the reply only the first, 31, is in.
                Assert.Equal(new uint[] { 31 }, groups.Select(g => g.questionGroupId));
                Assert.Equal("爱好", groups[0].questionGroupTitle);
                Assert.False(list.reminderWidget.gameObject.activeSelf);
                Assert.Equal(new[] { SceneConstant.SCENE_RESPONSE_NEW_QUESTION }, offers);
            }
            finally
            {
                MsgDispatcher.messageSent -= offered;
                Stop(stand);
            }
        }

        // The question list's branch: without answered groups the reminder shows.
        [Fact]
        public void AnEmptyQuestionListShowsTheReminder()
        {
            GameServer stand = StartWithServer();
            try
            {
                QuestionListView list = MakeQuestionList();
                // Hidden first, so its becoming active shows that Init turned it on.
                list.reminderWidget.gameObject.SetActive(false);
                list.Init();
                RunUntil(() => list.reminderWidget.gameObject.activeSelf);
                Assert.Empty(Get<List<QuestionGroupData>>(list, "questionGroupsAnswered"));
            }
            finally { Stop(stand); }
        }
    

        // A status-bar tap that the native side sends to GlobalProcess by name reaches the lists' event.
        [Fact]
        public void ANativeStatusBarTapReachesTheTapEvent()
        {
            GameServer stand = StartWithServer();
            int taps = 0;
            OnTapStatusBarEvent tapped = (sender, args) => taps++;
            // The handler sits on a singleton's event, so it is removed in finally, leaving the
            // event as it was for later tests.
            EventManager.GetInstance().onTapStatusBarEventHandler += tapped;
            try
            {
                // SendMessage calls the method by name on GlobalProcess's components. The count is
                // checked at once, with no frame run, so the event must fire synchronously.
                GameObject.Find("GlobalProcess").SendMessage("OnTapStatusBar");
                Assert.Equal(1, taps);
            }
            finally
            {
                EventManager.GetInstance().onTapStatusBarEventHandler -= tapped;
                Stop(stand);
            }
        }
    }
}
