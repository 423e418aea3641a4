extern alias server;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using Xunit;
using ZalvoLio.Cupid;
using ZalvoLio.Cupid.Common;
using NearbyDataManager = ZalvoLio.Cupid.Manager.NearbyDataManager;
using ZalvoLio.Cupid.Nearby;
using ZalvoLio.Cupid.Plugins.IAPComponent;
using ZalvoLio.Data;
using ZalvoLio.DataPresentation;
using ZalvoLio.Layout;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Venus;
using ZalvoLio.Venus.Data;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Venus.Nearby;
using ZalvoLio.Venus.Share;
using ZalvoLio.Venus.Store;
using GameServer = server::ZalvoLio.Server.GameServer;
using HttpSide = server::ZalvoLio.Server.HttpSide;
using static ZalvoLio.Tests.Running;

namespace ZalvoLio.Tests
{
    // The Venus screens (V1-V13) against the server stand-in; the guest of the start is account 10001.
    [Collection("engine")]
    public class VenusTests
    {
        const ulong Self = 10001;

        static T Make<T>(string name, Transform parent = null) where T : Component
        {
            var go = new GameObject(name);
            if (parent != null) go.transform.parent = parent;
            return go.AddComponent<T>();
        }

        // A serialized field, as the scene would set it.
        static void Set(object target, string field, object value)
        {
            FieldInfo f = null;
            for (Type t = target.GetType(); f == null && t != null; t = t.BaseType)
                f = t.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            f.SetValue(target, value);
        }

        // A list view with its structure: scroll view and items container.
        static T MakeList<T>(string name) where T : ListView
        {
            var list = Make<T>(name);
            var structure = Make<ListViewStructure>("structure", list.transform);
            Set(structure, "m_scrollView", Make<ZalvoLio.Interaction.ScrollView>("scroll", structure.transform));
            Set(structure, "m_itemsContainer", Make<BoxModel>("items", structure.transform));
            Set(list, "m_structure", structure);
            return list;
        }

        static List<T> Items<T>(ListViewModel model)
        {
            return model.data == null ? new List<T>() : model.data.Cast<T>().ToList();
        }

        static void WithServer(Action<GameServer> test)
        {
            GameServer stand = StartWithServer();
            try
            {
                RunUntil(() => User.loggedIn != null && User.loggedIn.id == Self);
                test(stand);
            }
            finally { Stop(stand); }
        }

        // V8: the nearby people (806), each with the profile of 202 and its distance; the caller is not among them.
        [Fact]
        public void NearbyPeopleAreListedWithTheirProfilesLatestFirst()
        {
            WithServer(stand =>
            {
                ulong ann = stand.PutPerson("ann", 0, 25, 0.01f, 0f, 200);
                ulong bob = stand.PutPerson("bob", 1, 30, 0.02f, 0f, 300);
                var model = Make<AroundPageListViewModel>("around");
                model.Load(DataStorage.Server);
                RunUntil(() => model.state == DataState.Loaded);
                var cards = Items<AroundCardData>(model);
                Assert.Equal(new[] { bob, ann }, cards.Select(c => c.personInfo.inner_id));
                Assert.Equal("bob", cards[0].allUserInfo.base_user_info.nick);
                Assert.InRange(cards[1].personInfo.distance, 1.0f, 1.2f);   // 0.01 degree of latitude
            });
        }

        // V8: more pages continue after the oldest person listed; a sex filter asks for that sex only.
        [Fact]
        public void MorePeopleComeAfterTheOldestListedAndTheFilterKeepsOneSex()
        {
            WithServer(stand =>
            {
                for (int i = 1; i <= 22; i++) stand.PutPerson("p" + i, i % 2, 20, 0f, 0f, 100 + i);
                var model = Make<AroundPageListViewModel>("around");
                model.Load(DataStorage.Server);
                RunUntil(() => model.state == DataState.Loaded && Items<AroundCardData>(model).Count == 20);
                model.LoadMore();
                RunUntil(() => Items<AroundCardData>(model).Count == 22);
                Assert.Equal(22, Items<AroundCardData>(model).Select(c => c.personInfo.inner_id).Distinct().Count());

                var women = Make<AroundPageListViewModel>("women");
                women.sex = 0;
                women.Load(DataStorage.Server);
                RunUntil(() => women.state == DataState.Loaded && women.data != null);
                Assert.All(Items<AroundCardData>(women), c => Assert.Equal(0, c.allUserInfo.base_user_info.sex));
                Assert.Equal(11, Items<AroundCardData>(women).Count);
            });
        }

        // V8: a person is selected once however often it is chosen, and unselecting tells again.
        [Fact]
        public void SelectingAPersonTellsOnceAndUnselectingTellsAgain()
        {
            var list = MakeList<AroundListView>("around");
            int told = 0;
            list.SetOnSelectedItemChange(() => told++);
            var person = new AroundCardData(new AllUserInfo(), new ZalvoLio.Protocol.Venus.PersonInfo { inner_id = 7 });
            list.OnItemSelected(person);
            list.OnItemSelected(person);
            Assert.Equal(1, told);
            list.OnItemUnSelected(person);
            list.OnItemUnSelected(person);
            Assert.Equal(2, told);
        }

        // V9: the blocked list (406, type 4) is listed; removing one (408) takes it off the server and the list.
        [Fact]
        public void BlockedUsersAreListedAndOneIsRemoved()
        {
            WithServer(stand =>
            {
                ulong ann = stand.PutPerson("ann", 0, 25, 0f, 0f, 0);
                ulong bob = stand.PutPerson("bob", 1, 30, 0f, 0f, 0);
                stand.PutRelation(Self, ann, FriendType.kTypeBlack);
                stand.PutRelation(Self, bob, FriendType.kTypeBlack);
                stand.PutRelation(Self, stand.PutPerson("carl", 1, 30, 0f, 0f, 0), FriendType.kTypeFollowed);
                var list = MakeList<ListView>("blacks");
                var model = Make<BlacksListViewModel>("model", list.transform);
                Set(list, "m_dataContext", model);
                model.Load(DataStorage.Server);
                RunUntil(() => model.state == DataState.Loaded);
                Assert.Equal(new[] { ann, bob }, Items<FriendInfo>(model).Select(f => f.inner_id));

                var row = Make<BlackView>("row", list.transform);
                row.listView = list;
                Set(row, "m_dataContext", Items<FriendInfo>(model)[0]);
                row.Remove();
                RunUntil(() => Items<FriendInfo>(model).Count == 1);
                model.Load(DataStorage.Server);
                RunUntil(() => model.state == DataState.Loaded);
                Assert.Equal(new[] { bob }, Items<FriendInfo>(model).Select(f => f.inner_id));
            });
        }

        // V9: someone not blocked is refused by the server and stays in the list.
        [Fact]
        public void RemovingSomeoneNotBlockedLeavesTheList()
        {
            WithServer(stand =>
            {
                ulong ann = stand.PutPerson("ann", 0, 25, 0f, 0f, 0);
                var list = MakeList<ListView>("blacks");
                var model = Make<BlacksListViewModel>("model", list.transform);
                Set(list, "m_dataContext", model);
                model.Append(new FriendInfo { inner_id = ann, nick_name = Encoding.UTF8.GetBytes("ann") });
                var row = Make<BlackView>("row", list.transform);
                row.listView = list;
                Set(row, "m_dataContext", Items<FriendInfo>(model)[0]);
                bool answered = false;
                stand.Log = new Answered(() => answered = true);
                row.Remove();
                RunUntil(() => answered);
                PlayerLoop.RunFrames(3);
                Assert.Single(Items<FriendInfo>(model));
            });
        }

        // V5: the presents a user received come two a page (1123); the end of a drag asks for the next page,
        // and the last page says there are no more.
        [Fact]
        public void ReceivedPresentsArePagedAndTheLastPageSaysNoMore()
        {
            WithServer(stand =>
            {
                stand.PutReceivedPresent(Self, 2, 3);
                stand.PutReceivedPresent(Self, 3, 1);
                stand.PutReceivedPresent(Self, 4, 2);
                var root = new GameObject("profile");
                var listView = MakeList<Pushes>("list");
                var card = Make<ProfilePresentCard>("card", root.transform);
                card.imageView = Make<AsyncImageView>("image", card.transform);
                card.limitedIcon = Make<UISprite>("limited", card.transform);
                card.nameLabel = Make<UILabel>("name", card.transform);
                card.amountLabel = Make<UILabel>("amount", card.transform);
                card.limitLabel = Make<UILabel>("limit", card.transform);
                root.SetActive(false);
                var presents = new GameObject("presents").AddComponent<ProfilePresentController>();
                presents.presentItem = card.gameObject;
                presents.presentsContainer = Make<UIWidget>("container");
                presents.loadingView = new GameObject("loading");
                presents.loadedView = new GameObject("loaded");
                presents.profileListView = listView;
                presents.Init(new AllUserInfo { inner_id = Self });
                Func<List<string>> shown = () => presents.presentsContainer.GetComponentsInChildren<ProfilePresentCard>()
                    .Select(c => c.nameLabel.text + " x" + c.amountLabel.text).ToList();
                RunUntil(() => listView.pushes == 1);
                Assert.Equal(2, shown().Count);
                Assert.Null(listView.noMoreContentText);

                listView.scrollView.panel.baseClipRegion = Vector4.zero;   // the content ends in view
                listView.scrollView.onDragFinished();
                RunUntil(() => listView.noMoreContentText != null);
                Assert.Equal(new[] { "钻戒 x2", "香水 x1", "巧克力 x3" }, shown());   // the last card holds the first present
                Assert.Equal("没有更多礼物了", listView.noMoreContentText);
            });
        }

        // V6: typing into the search box asks the server for the tags holding the text (1023) and lists them;
        // emptying it shows the tip without asking.
        [Fact]
        public void TypingSearchesTheTagsAndAnEmptyBoxShowsTheTip()
        {
            WithServer(stand =>
            {
                var article = new PublishArticleReq { content = "x" };
                article.picture_tag_list.Add(new PictureTag { tag_name = "海边" });
                article.picture_tag_list.Add(new PictureTag { tag_name = "海鲜" });
                NearbyUtil.PublishArticle(LitJson.JsonMapper.ToJson(new ArticleContent { content = "x", pictures = new List<string> { "p" }, tag_list = article.picture_tag_list }), new ArticleOption(), new ArticleGps(), null);

                var bar = new GameObject("bar");
                bar.SetActive(false);
                var tabBar = bar.AddComponent<SearchCardTabBar>();
                tabBar.cancelButton = Make<ButtonBehaviour>("cancel", bar.transform);
                tabBar.editText = Make<EditText>("edit", bar.transform);
                bar.SetActive(true);
                var pageObject = new GameObject("search");
                pageObject.SetActive(false);
                var page = pageObject.AddComponent<SearchCardPage>();
                page.listView = Make<SearchCardListView>("list", pageObject.transform);
                page.listView.gameObject.AddComponent<UIWidget>();
                page.listViewModel = Make<SearchCardListViewModel>("model", pageObject.transform);
                page.listViewModel.tipsContainer = new GameObject("tips");
                page.listViewModel.tipslabel = Make<UILabel>("tip", pageObject.transform);
                pageObject.SetActive(true);
                tabBar.page = page;
                PlayerLoop.RunFrame();

                tabBar.editText.GetComponent<UIInput>().value = "海";
                RunUntil(() => page.listViewModel.state == DataState.Loaded && page.listViewModel.data != null);
                var found = (List<ResultItem>)Assert.Single(page.listViewModel.data);
                Assert.Equal(new[] { "海边", "海鲜" }, found.Select(r => Encoding.UTF8.GetString(r.words)).OrderBy(w => w));

                tabBar.editText.GetComponent<UIInput>().value = "";
                Assert.Equal("输入标签搜索", page.listViewModel.tipslabel.text);
                Assert.True(page.listViewModel.tipsContainer.activeSelf);
            });
        }

        // V4: publishing a card uploads its picture first and publishes the article (1001) with the URL the
        // upload answered; the placeholder card ends as sent.
        [Fact]
        public void APublishedCardCarriesTheUploadedPicture()
        {
            var side = new HttpSide();
            Environment.SetEnvironmentVariable("ZALVOLIO_HTTP_PORT", side.Start(0).ToString());
            try
            {
                WithServer(stand =>
                {
                    var card = new NearbyCard { content = "看海", image_data = new byte[] { 1, 2, 3 }, tag_list = new List<PictureTag> { new PictureTag { tag_name = "海边" } }, options = new NearbyArticleOptions() };
                    NearbyManager.instance.PublishNearbyCard(card, 22.5f, 114f);
                    RunUntil(() => NearbyDataManager.instance.FakeNewCard != null && NearbyDataManager.instance.FakeNewCard.sendStatus == (int)eCHAT_STATUS.MESSAGE_SEND_SUCC);
                    PublishArticleReq published = Assert.Single(stand.Published(Self));
                    Assert.Equal("看海", published.content);
                    Assert.Equal("海边", Assert.Single(published.picture_tag_list).tag_name);
                    Assert.Equal(22.5f, published.latitude);
                    var www = new WWW(published.picture_url);
                    Assert.True(System.Threading.SpinWait.SpinUntil(() => www.isDone, 5000));
                    Assert.Equal(new byte[] { 1, 2, 3 }, www.bytes);
                });
            }
            finally { side.Stop(); }
        }

        // A profile list that counts the pages pushed into it.
        class Pushes : ProfileListView
        {
            public int pushes;
            public override void UpdateListItemViewInOut() { pushes++; }
        }

        // Tells when the server has answered a request.
        class Answered : TextWriter
        {
            readonly Action done;
            public Answered(Action done) { this.done = done; }
            public override Encoding Encoding { get { return Encoding.UTF8; } }
            public override void WriteLine(string value) { done(); }
        }
    }
}
