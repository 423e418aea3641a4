/*
 * Runs the Venus screens and parts end to end inside the engine. Most tests go through WithServer:
 * it starts a GameServer, waits for login as Self, and seeds the server with people, relations,
 * presents or articles. Each test then builds the Unity objects a screen needs, fills in the
 * fields a prefab would carry, and pumps frames with RunUntil until the screen or its model
 * reaches the state being checked. The helpers MakeList, MakeGiftPage and MakeGiftDialog do that
 * wiring for lists and gifts. Tests without a server drive components directly through clicks,
 * activation and calls, and the engine collection keeps them from running alongside other engine
 * tests.
 */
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
    // The Venus screens against the server stand-in; the guest of the start is account 10001.
    [Collection("engine")]
    public class VenusTests
    {
        /// <summary>
        /// WithServer waits until the logged-in user has this id, and the seeded blocks, received
        /// presents and published articles are all keyed on it.
        /// </summary>
        const ulong Self = 10001;

        // A list view with its structure: scroll view and items container.
        static T MakeList<T>(string name) where T : ListView
        {
            // The list and its structure are separate objects, with the scroll view and items
            // container under the structure; the private fields are set by name, so renaming any
            // of them on ListViewStructure or ListView breaks this helper.
            var list = Make<T>(name);
            var structure = Make<ListViewStructure>("structure", list.transform);
            Set(structure, "m_scrollView", Make<ZalvoLio.Interaction.ScrollView>("scroll", structure.transform));
            Set(structure, "m_itemsContainer", Make<BoxModel>("items", structure.transform));
            Set(list, "m_structure", structure);
            return list;
        }

        static List<T> Items<T>(ListViewModel model)
        {
            // A model that has not loaded yet has null data, so this gives an empty list and
            // RunUntil conditions can poll it before the reply arrives; Cast throws if any item is
            // not a T.
            return model.data == null ? new List<T>() : model.data.Cast<T>().ToList();
        }

        static void WithServer(Action<GameServer> test)
        {
            // The server is stopped in the finally block even when an assertion fails, so the next
            // test can start its own.
            GameServer stand = StartWithServer();
            try
            {
                // Requests sent before the login completes would go out as no one, so the test
                // body only runs once the logged-in id is Self.
                RunUntil(() => User.loggedIn != null && User.loggedIn.id == Self);
                test(stand);
            }
            finally { Stop(stand); }
        }

        // The nearby people (806), each with the profile of 202 and its distance; the caller is not among them.
        [Fact]
        public void NearbyPeopleAreListedWithTheirProfilesNearestFirst()
        {
            WithServer(stand =>
            {
                // The fourth argument is the latitude offset, so ann at 0.01 degree is about 1.11
                // km away and bob at 0.02 about 2.22 km; the expected order therefore follows
                // distance, not insertion.
                ulong ann = stand.PutPerson("ann", 0, 25, 0.01f, 0f, 200);
                ulong bob = stand.PutPerson("bob", 1, 30, 0.02f, 0f, 300);
                var model = Make<AroundPageListViewModel>("around");
                model.Load(DataStorage.Server);
                // Load only sends the request; the state turns Loaded once the reply has been
                // applied in a later frame.
                RunUntil(() => model.state == DataState.Loaded);
                var cards = Items<AroundCardData>(model);
                // Self is not in this list even though the caller is the one asking, which is the
                // exclusion named above.
                Assert.Equal(new[] { ann, bob }, cards.Select(c => c.personInfo.inner_id));
                Assert.Equal("bob", cards[1].allUserInfo.base_user_info.nick);
                Assert.InRange(cards[0].personInfo.distance, 1.0f, 1.2f);   // 0.01 degree of latitude
            });
        }

        // More pages continue after the oldest person listed; a sex filter asks for that sex only.
        [Fact]
        public void MorePeopleComeAfterTheOldestListedAndTheFilterKeepsOneSex()
        {
            WithServer(stand =>
            {
                // i % 2 makes odd i sex 1 and even i sex 0, so the 22 people split 11 and 11; the
                // last argument grows with i, giving each person a different value for paging to
                // continue from.
                for (int i = 1; i <= 22; i++) stand.PutPerson("p" + i, i % 2, 20, 0f, 0f, 100 + i);
                var model = Make<AroundPageListViewModel>("around");
                model.Load(DataStorage.Server);
                // The first page stops at 20, so two people are left for LoadMore.
                RunUntil(() => model.state == DataState.Loaded && Items<AroundCardData>(model).Count == 20);
                model.LoadMore();
                RunUntil(() => Items<AroundCardData>(model).Count == 22);
                // Twenty-two distinct ids show the second page starts after the first page's last
                // person instead of repeating any.
                Assert.Equal(22, Items<AroundCardData>(model).Select(c => c.personInfo.inner_id).Distinct().Count());

                var women = Make<AroundPageListViewModel>("women");
                // Only the even-i people have sex 0, so the filtered list must hold exactly 11.
                women.sex = 0;
                women.Load(DataStorage.Server);
                // The data check matters because the new model's state could still show Loaded
                // before its own reply fills data.
                RunUntil(() => women.state == DataState.Loaded && women.data != null);
                Assert.All(Items<AroundCardData>(women), c => Assert.Equal(0, c.allUserInfo.base_user_info.sex));
                Assert.Equal(11, Items<AroundCardData>(women).Count);
            });
        }

        // A person is selected once however often it is chosen, and unselecting tells again.
        [Fact]
        public void SelectingAPersonTellsOnceAndUnselectingTellsAgain()
        {
            // No server is needed: selection is kept by the list view itself.
            var list = MakeList<AroundListView>("around");
            int told = 0;
            list.SetOnSelectedItemChange(() => told++);
            var person = new AroundCardData(new AllUserInfo(), new ZalvoLio.Protocol.Venus.PersonInfo { inner_id = 7 });
            // The second select of the same person must not fire the callback again, so told stays
            // at 1.
            list.OnItemSelected(person);
            list.OnItemSelected(person);
            Assert.Equal(1, told);
            // Unselecting fires once more and a repeated unselect is ignored, giving 2 in all.
            list.OnItemUnSelected(person);
            list.OnItemUnSelected(person);
            Assert.Equal(2, told);
        }

        /// <summary>
        /// Bind assigns the model through the dataContext member, so the list follows the model the
        /// way a screen's own binding would; the later test sets m_dataContext by name instead.
        /// </summary>
        class Blacks : ListView
        {
            public void Bind(ListViewModel model) { dataContext = model; }
        }

        // The blocked list (406, type 4) shows a row per blocked user; removing one (408) takes it off the
        // server, the list and the screen, the other row staying.
        [Fact]
        public void BlockedUsersAreListedAndOneIsRemoved()
        {
            WithServer(stand =>
            {
                ulong ann = stand.PutPerson("ann", 0, 25, 0f, 0f, 0);
                ulong bob = stand.PutPerson("bob", 1, 30, 0f, 0f, 0);
                // ann and bob are blocked; carl is only followed, so he must not appear among the
                // rows.
                stand.PutRelation(Self, ann, FriendType.kTypeBlack);
                stand.PutRelation(Self, bob, FriendType.kTypeBlack);
                stand.PutRelation(Self, stand.PutPerson("carl", 1, 30, 0f, 0f, 0), FriendType.kTypeFollowed);
                var list = MakeList<Blacks>("blacks");
                var model = Make<BlacksListViewModel>("model", list.transform);
                var template = Make<BlackView>("row");
                Set(template, "m_nameLabel", Make<UILabel>("name", template.transform));
                Set(template, "m_portrait", Make<AvatarImageView>("portrait", template.transform));
                // Each item gets a fresh copy of the template; the template itself is not under
                // the list, so it is never counted among the rows.
                list.createListItemView = (data, index) => UnityEngine.Object.Instantiate(template);
                list.Bind(model);
                // Reads the name labels of the live row views under the list, in their order
                // there.
                Func<string[]> rows = () => list.GetComponentsInChildren<BlackView>().Select(r => Get<UILabel>(r, "m_nameLabel").text).ToArray();
                model.Load(DataStorage.Server);
                // Waits for the rows rather than the model state, since the views are built after
                // the data arrives.
                RunUntil(() => rows().SequenceEqual(new[] { "ann", "bob" }));
                Assert.Equal(new[] { ann, bob }, Items<FriendInfo>(model).Select(f => f.inner_id));

                // Removes the first row, ann's.
                list.GetComponentsInChildren<BlackView>()[0].Remove();
                // Waiting for any change in count, then asserting the exact rows, reports a wrong
                // removal as a failure instead of a timeout.
                RunUntil(() => rows().Length != 2);
                Assert.Equal(new[] { "bob" }, rows());
                // Reloading from the server proves the block was lifted there, not only dropped
                // from the client list.
                model.Load(DataStorage.Server);
                RunUntil(() => model.state == DataState.Loaded);
                Assert.Equal(new[] { bob }, Items<FriendInfo>(model).Select(f => f.inner_id));
            });
        }

        // Someone not blocked is refused by the server and stays in the list.
        [Fact]
        public void RemovingSomeoneNotBlockedLeavesTheList()
        {
            WithServer(stand =>
            {
                // ann is stored with no relation to Self, so the server refuses to unblock her.
                ulong ann = stand.PutPerson("ann", 0, 25, 0f, 0f, 0);
                var list = MakeList<ListView>("blacks");
                var model = Make<BlacksListViewModel>("model", list.transform);
                Set(list, "m_dataContext", model);
                // The entry is appended locally so the list holds ann without the server ever
                // listing her as blocked.
                model.Append(new FriendInfo { inner_id = ann, nick_name = Encoding.UTF8.GetBytes("ann") });
                var row = Make<BlackView>("row", list.transform);
                // The row needs both its list and its own item to know what to remove and from
                // where.
                row.listView = list;
                Set(row, "m_dataContext", Items<FriendInfo>(model)[0]);
                bool answered = false;
                // The flag flips on the first line the server writes to its log, which marks that
                // the removal request has been answered.
                stand.Log = new Answered(() => answered = true);
                row.Remove();
                RunUntil(() => answered);
                // A few more frames let the client handle the refusal before checking that ann is
                // still listed.
                PlayerLoop.RunFrames(3);
                Assert.Single(Items<FriendInfo>(model));
            });
        }

        // The presents a user received come two a page (1123); the end of a drag asks for the next page,
        // and the last page says there are no more.
        [Fact]
        public void ReceivedPresentsArePagedAndTheLastPageSaysNoMore()
        {
            WithServer(stand =>
            {
                // The third argument is the amount shown after the x; seeded amounts 3, 1, 2 come
                // back as 2, 1, 3 below, the most recently added first.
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
                // The card template sits under an inactive root, and only the copies under the
                // container are read by shown.
                root.SetActive(false);
                var presents = new GameObject("presents").AddComponent<ProfilePresentController>();
                presents.presentItem = card.gameObject;
                presents.presentsContainer = Make<UIWidget>("container");
                presents.loadingView = new GameObject("loading");
                presents.loadedView = new GameObject("loaded");
                presents.profileListView = listView;
                // Init starts loading the presents received by Self.
                presents.Init(new AllUserInfo { inner_id = Self });
                Func<List<string>> shown = () => presents.presentsContainer.GetComponentsInChildren<ProfilePresentCard>()
                    .Select(c => c.nameLabel.text + " x" + c.amountLabel.text).ToList();
                // pushes counts the pages handed to the list view, so 1 means the first page of
                // two presents is in.
                RunUntil(() => listView.pushes == 1);
                Assert.Equal(2, shown().Count);
                Assert.Null(listView.noMoreContentText);

                // A zero clip region puts the end of the content in view, which is what makes the
                // end of the drag ask for the next page.
                listView.scrollView.panel.baseClipRegion = Vector4.zero;   // the content ends in view
                listView.scrollView.onDragFinished();
                // The last page carries the third present only and sets the no-more text, which
                // stays null while more may come.
                RunUntil(() => listView.noMoreContentText != null);
                Assert.Equal(new[] { "钻戒 x2", "香水 x1", "巧克力 x3" }, shown());   // the last card holds the first present
                Assert.Equal("没有更多礼物了", listView.noMoreContentText);
            });
        }

        // Typing into the search box asks the server for the tags holding the text (1023) and shows a row
        // for each; a text that matches nothing leaves no row; emptying it shows the tip without asking, and
        // a reply for the text emptied shows nothing.
        [Fact]
        public void TypingSearchesTheTagsAndAnEmptyBoxShowsTheTip()
        {
            WithServer(stand =>
            {
                // The server's tag search needs published tags to match; both tags contain the
                // typed character, so both rows should appear.
                var article = new PublishArticleReq { content = "x" };
                article.picture_tag_list.Add(new PictureTag { tag_name = "海边" });
                article.picture_tag_list.Add(new PictureTag { tag_name = "海鲜" });
                NearbyUtil.PublishArticle(LitJson.JsonMapper.ToJson(new ArticleContent { content = "x", pictures = new List<string> { "p" }, tag_list = article.picture_tag_list }), new ArticleOption(), new ArticleGps(), null);

                var bar = new GameObject("bar");
                // The bar is kept inactive while its fields are filled, so its components start
                // only when it is activated, with every reference in place.
                bar.SetActive(false);
                var tabBar = bar.AddComponent<SearchCardTabBar>();
                tabBar.cancelButton = Make<ButtonBehaviour>("cancel", bar.transform);
                tabBar.editText = Make<EditText>("edit", bar.transform);
                bar.SetActive(true);
                var pageObject = new GameObject("search");
                // The page is kept inactive for the same reason, until its list, model, tip and
                // card prefab are set.
                pageObject.SetActive(false);
                var page = pageObject.AddComponent<SearchCardPage>();
                page.listView = MakeList<SearchCardListView>("list");
                page.listView.transform.parent = pageObject.transform;
                page.listView.gameObject.AddComponent<UIWidget>();
                page.listViewModel = Make<SearchCardListViewModel>("model", pageObject.transform);
                page.listViewModel.tipsContainer = new GameObject("tips");
                page.listViewModel.tipslabel = Make<UILabel>("tip", pageObject.transform);
                page.searchCardPrefab = Make<SearchCard>("card");
                page.searchCardPrefab.tagNameLabel = Make<UILabel>("name", page.searchCardPrefab.transform);
                page.searchCardPrefab.countLabel = Make<UILabel>("count", page.searchCardPrefab.transform);
                page.searchCardPrefab.resultButton = Make<ButtonBehaviour>("button", page.searchCardPrefab.transform);
                pageObject.SetActive(true);
                tabBar.page = page;
                // One frame lets the newly activated components finish starting before any input
                // arrives.
                PlayerLoop.RunFrame();
                // Sorted, so the order in which the server returns the tags does not matter.
                Func<string[]> rows = () => page.listView.GetComponentsInChildren<SearchCard>().Select(c => c.tagNameLabel.text).OrderBy(w => w).ToArray();

                // Setting the input's value is enough to send a search request.
                tabBar.editText.GetComponent<UIInput>().value = "海";
                RunUntil(() => rows().SequenceEqual(new[] { "海边", "海鲜" }));
                // No published tag contains this text, so the reply lists nothing and every row
                // must go.
                tabBar.editText.GetComponent<UIInput>().value = "海山";   // matches nothing
                RunUntil(() => rows().Length == 0);

                tabBar.editText.GetComponent<UIInput>().value = "海";
                // The box is emptied before the reply to the previous value arrives, so that reply
                // lands with an empty box.
                tabBar.editText.GetComponent<UIInput>().value = "";   // emptied before the reply comes
                bool answered = false;
                // A second request for the same text, sent after the page's own, serves as a
                // marker: once it is answered, the page's earlier reply is taken to have come back
                // too.
                var after = new ZalvoLio.Cupid.Network.Request.TMRequest<GetTagSmartboxReq, GetTagSmartboxRsp>();
                after.ResultCallback = (request, success) => answered = true;
                after.DoRequest(new GetTagSmartboxReq { input_tag = Encoding.UTF8.GetBytes("海") });
                RunUntil(() => answered);
                // The late reply must not put rows back, and the tip must show instead.
                Assert.Empty(rows());
                Assert.Equal("输入标签搜索", page.listViewModel.tipslabel.text);
                Assert.True(page.listViewModel.tipsContainer.activeSelf);
            });
        }

        // Publishing a card uploads its picture first and publishes the article (1001) with the URL the
        // upload answered; the placeholder card ends as sent.
        [Fact]
        public void APublishedCardCarriesTheUploadedPicture()
        {
            // The HTTP side takes the picture upload; the port it reports is passed through the
            // environment variable before the server starts.
            var side = new HttpSide();
            Environment.SetEnvironmentVariable("ZALVOLIO_HTTP_PORT", side.Start(0).ToString());
            try
            {
                WithServer(stand =>
                {
                    Make<ProfileListView>("profile");   // a profile list beside, with no tab chosen, hears the publish too
                    var card = new NearbyCard { content = "看海", image_data = new byte[] { 1, 2, 3 }, tag_list = new List<PictureTag> { new PictureTag { tag_name = "海边" } }, options = new NearbyArticleOptions() };
                    // The card is published at latitude 22.5 and longitude 114.
                    NearbyManager.instance.PublishNearbyCard(card, 22.5f, 114f);
                    // The placeholder card is created at once and only marked sent after the
                    // upload and the publish both succeed, so waiting for the sent status covers
                    // the whole chain.
                    RunUntil(() => NearbyDataManager.instance.FakeNewCard != null && NearbyDataManager.instance.FakeNewCard.sendStatus == (int)eCHAT_STATUS.MESSAGE_SEND_SUCC);
                    NormalArticle published = Assert.Single(stand.Published(Self)).normal_article;
                    Assert.Equal("看海", published.content);
                    Assert.Equal("海边", Assert.Single(published.picture_tag_list).tag_name);
                    // The published URL must serve back exactly the three uploaded bytes.
                    AssertServes(new byte[] { 1, 2, 3 }, published.picture_url);
                });
            }
            finally { side.Stop(); }
        }

        static PresentListItem Present(string name, uint type, uint realPrice, uint coins)
        {
            // Names and picture paths are UTF-8 bytes, as the protocol carries them; the picture
            // path is built from the type, so each present type gets its own.
            return new PresentListItem { info = new PresentInfo { name = Encoding.UTF8.GetBytes(name), type = type, real_price = realPrice, coin_num = coins, pic_url = Encoding.UTF8.GetBytes("presents/" + type + ".png") } };
        }

        // The confirm dialog: the present's flower, picture, name, prices and the two buttons.
        static GiftConfirmDialog MakeGiftDialog(GameObject go)
        {
            // The dialog's parts are all children of the object given, so destroying that object
            // removes them all.
            var dialog = go.AddComponent<GiftConfirmDialog>();
            dialog.flowerSprite = Make<UISprite>("flower", dialog.transform);
            // The flower sprite's child label holds the bouquet count, as the later test reads it
            // with GetComponentInChildren.
            Make<UILabel>("Label", dialog.flowerSprite.transform);
            dialog.giftImageView = Make<AsyncImageView>("image", dialog.transform);
            dialog.titleLabel = Make<UILabel>("title", dialog.transform);
            dialog.priceLabel = Make<UILabel>("price", dialog.transform);
            dialog.coinLabel = Make<UILabel>("coin", dialog.transform);
            dialog.okButton = Make<ButtonBehaviour>("ok", dialog.transform);
            dialog.cancelButton = Make<ButtonBehaviour>("cancel", dialog.transform);
            return dialog;
        }

        // A gift page as its prefab holds it: the flower entry, the rows' container, the row template and the
        // confirm dialog's prefab.
        static GiftPage MakeGiftPage()
        {
            var page = Make<GiftPage>("gifts");
            page.flowerDesc = Make<UILabel>("flowerDesc", page.transform);
            page.flowerContainer = new GameObject("flower");
            page.giftContainer = Make<UITable>("rows", page.transform).gameObject;
            var row = Make<GiftRowItem>("row", page.transform);
            row.icon = Make<AsyncImageView>("icon", row.transform);
            row.newMark = Make<UISprite>("new", row.transform);
            row.titleLabel = Make<UILabel>("title", row.transform);
            row.numLabel = Make<UILabel>("num", row.transform);
            row.coinLabel = Make<UILabel>("coin", row.transform);
            page.giftRowTemplate = row.gameObject;
            // The prefab is inactive, so it never runs on its own; the page makes its own copy,
            // which the test then finds among the page's children.
            var prefab = new GameObject("GiftConfirmDialog");
            prefab.SetActive(false);
            page.giftConfirmDialogPrefab = MakeGiftDialog(prefab).gameObject;
            return page;
        }

        static GiftRowItem Row(GiftPage page, string title)
        {
            // Gives null until a row with that title exists, so RunUntil can poll it while the
            // offer loads.
            return page.giftContainer.GetComponentsInChildren<GiftRowItem>().FirstOrDefault(r => r.titleLabel.text == title);
        }

        // The page shows the presents the server offers (1122), flowers apart; a row click hands its present on.
        [Fact]
        public void TheGiftPageListsTheOfferAndARowClickHandsThePresentOn()
        {
            WithServer(stand =>
            {
                GiftPage page = MakeGiftPage();
                PresentListItem chosen = null;
                // Returning true accepts the present, and chosen records which one the row handed
                // on.
                page.giftCallback = item => { chosen = item; return true; };
                // Showing the page is what asks the server for its offer.
                page.ShiftIn();
                RunUntil(() => Row(page, "钻戒") != null);
                // The flowers are not a row, so the container holds three rows and the flower
                // entry is shown apart in flowerDesc.
                Assert.Equal(3, page.giftContainer.GetComponentsInChildren<GiftRowItem>().Length);
                Assert.Equal("10朵( ???1)", page.flowerDesc.text);
                // Clicks are delivered at once, so chosen can be checked without running a frame.
                UICamera.Click(Row(page, "香水").gameObject);
                Assert.Equal(2002u, chosen.info.type);
            });
        }

        // With the balance check on (page type 2), too few roses opens the confirm dialog from its prefab
        // with the present instead of sending; its cancel button answers, closes it and gives the row back.
        [Fact]
        public void TooFewRosesAskWithThePresentAndCancelGivesTheRowBack()
        {
            WithServer(stand =>
            {
                GiftPage page = MakeGiftPage();
                // The page reads its type from the hash of its object; type 2 turns the rose
                // balance check on.
                page.gameObject.Hash()["type"] = 2;
                PresentListItem chosen = null;
                page.giftCallback = item => { chosen = item; return true; };
                page.ShiftIn();
                RunUntil(() => Row(page, "钻戒") != null);   // the last row: the chocolate's is done
                GameObject row = Row(page, "巧克力").gameObject;
                UICamera.Click(row);
                // With too few roses nothing is handed on, so the callback is never called.
                Assert.Null(chosen);
                var dialog = page.GetComponentInChildren<GiftConfirmDialog>();
                // The dialog's message comes from the logged-in user's temp_skip_text.
                Assert.Equal(User.loggedIn.temp_skip_text, dialog.MessageString);
                Assert.Equal("巧克力", dialog.titleLabel.text);
                // The clicked row is hidden while the dialog is open.
                Assert.False(row.activeSelf);
                UICamera.Click(dialog.cancelButton.gameObject);
                // Destroy only takes effect at the end of a frame, so one frame has to run before
                // checking the row and the dialog.
                PlayerLoop.RunFrame();
                Assert.True(row.activeSelf);
                // A destroyed Unity object compares equal to null, which Assert.Null would not
                // see.
                Assert.True(dialog == null);
            });
        }

        // The dialog shows the present with its price as bouquets, and OK reaches the caller.
        [Fact]
        public void TheConfirmDialogShowsThePresentAndOkReachesTheCaller()
        {
            var dialog = MakeGiftDialog(new GameObject("dialog"));
            bool ok = false;
            dialog.SetOkButtonCallBack(o => ok = true);
            // Price 50 and coins 60 are set apart, so the labels show each comes from its own
            // field.
            dialog.SetGift(Present("香水", 2002, 50, 60));
            Assert.Equal(new[] { "香水", "50", "60" }, new[] { dialog.titleLabel.text, dialog.priceLabel.text, dialog.coinLabel.text });
            Assert.Equal("dating_flower_25", dialog.flowerSprite.spriteName);   // 50 is two bouquets of 25
            // 50 divided by bouquets of 25 gives the ×2 count on the sprite's label.
            Assert.Equal("×2", dialog.flowerSprite.GetComponentInChildren<UILabel>().text);
            UICamera.Click(dialog.okButton.gameObject);
            Assert.True(ok);
        }

        // Each of the three icons hands on the present of its own slot.
        [Fact]
        public void AGiftRowIconHandsOnThePresentOfItsSlot()
        {
            var row = Make<GiftRow>("row");
            row.icon1 = new GameObject("icon1");
            row.icon2 = new GameObject("icon2");
            row.icon3 = new GameObject("icon3");
            PresentListItem chosen = null;
            // Slot 2 is left without a present; only slots 0 and 1 are filled.
            row.SetItemData(0, Present("巧克力", 2001, 10, 10), item => chosen = item);
            row.SetItemData(1, Present("香水", 2002, 50, 50), item => chosen = item);
            // icon2 belongs to slot 1, which holds the present of type 2002.
            UICamera.Click(row.icon2);
            Assert.Equal(2002u, chosen.info.type);
        }

        // The settings page sinks its panel while paused and raises it back on resume.
        [Fact]
        public void TheSettingsPanelSinksWhilePaused()
        {
            var panel = Make<UIPanel>("panel");
            // The page sits under this panel, and only the panel's depth is checked.
            panel.depth = 10;
            var page = Make<SettingPage>("settings", panel.transform);
            page.gameObject.AddComponent<UIWidget>();
            page.Pause();
            // Pausing lowers the depth by 100, from 10 to -90, and resuming restores the 10 it
            // had.
            Assert.Equal(-90, panel.depth);
            page.Resume();
            Assert.Equal(10, panel.depth);
        }

        // While the banner shows, the drags of its items and of the list it sits in are off.
        [Fact]
        public void TheSlideBannerTakesTheDragsWhileItShows()
        {
            var listItem = new GameObject("listItem");
            // The list item stays inactive while the banner and its parts are added, so activation
            // starts them all together.
            listItem.SetActive(false);
            UIDragScrollView listDrag = listItem.AddComponent<UIDragScrollView>();
            var banner = Make<NearbySlideController>("banner", listItem.transform);
            Set(banner, "ScrollView", Make<UIScrollView>("scroll", banner.transform));
            Set(banner, "SendArticle", Make<ButtonBehaviour>("send", banner.transform));
            UIDragScrollView itemDrag = Make<UIDragScrollView>("image", banner.transform);
            // Activation with the banner showing switches off both the list's drag and the banner
            // item's drag.
            listItem.SetActive(true);
            Assert.False(listDrag.enabled);
            Assert.False(itemDrag.enabled);
            // Hiding the banner gives both drags back.
            banner.gameObject.SetActive(false);
            Assert.True(listDrag.enabled);
            Assert.True(itemDrag.enabled);
        }

        // The edit text's text is its input's; the publish input clears and hides, a tag shows
        // its text, the tag view's dialog asks for text.
        [Fact]
        public void ThePublishPiecesEditTheirTextAndTags()
        {
            var input = Make<NearbyPublishInput>("input");
            input.editText = Make<EditText>("edit", input.transform);
            input.gameObject.AddComponent<UIWidget>();
            input.gameObject.AddComponent<BoxCollider>();
            input.editText.text = "看海";
            // Setting the edit text writes straight through to its UIInput.
            Assert.Equal("看海", input.editText.GetComponent<UIInput>().value);
            input.ClearText();
            Assert.Equal("", input.editText.text);
            // Hiding the input switches off its widget.
            input.setVisable(false);
            Assert.False(input.GetComponent<UIWidget>().enabled);

            var tag = Make<NearbyTag>("tag");
            tag.label = Make<UILabel>("label", tag.transform);
            tag.SetText("海边");
            Assert.Equal("海边", tag.label.text);
            // Creating the tag view is enough for it to set the shared dialog's prompt.
            Make<NearbyTagView>("tags");
            Assert.Equal("请输入你的文本:", TmUftFramework.BossDialog.NGUIBossDialog.GetInstance().labelText);
        }

        // A purchase is answered not paid and reaches the callback once, clearing the purchase in
        // progress; a completion with none in progress is dropped; a test's own call makes it paid.
        [Fact]
        public void APurchaseIsNotPaidUnlessATestSaysSo()
        {
            // Fresh frames give the purchase a clean player loop to run in.
            FreshFrames();
            Make<UnityIOSIAPKit>("kit");
            UnityIOSIAPKit.Init();
            var got = new List<IAPMsgType>();
            // A purchase is normally started with this flag set; the failed answer must clear it.
            IAPManager.current.IsPurshing = true;
            // Without the paid flag the purchase answers TransactionFailed, reaching the callback
            // once.
            UnityIOSIAPKit.PurchaseItem("vip1", t => got.Add(t));
            RunUntil(() => got.Count == 1);
            Assert.Equal(IAPMsgType.TransactionFailed, got[0]);
            Assert.False(IAPManager.current.IsPurshing);

            // With no purchase in progress, this completion must not reach the earlier callback.
            UnityIOSIAPKit.OnTransactionCompleted(IAPMsgType.TransactionCompleted);
            PlayerLoop.RunFrames(2);
            Assert.Single(got);

            // The paid flag makes purchases complete; it is reset in the finally block so later
            // tests see unpaid purchases again.
            StoreKit.StoreKitPlugin.paid = true;
            try
            {
                IAPManager.current.IsPurshing = true;
                UnityIOSIAPKit.PurchaseItem("vip1", t => got.Add(t));
                RunUntil(() => got.Count == 2);
                Assert.Equal(IAPMsgType.TransactionCompleted, got[1]);
            }
            finally { StoreKit.StoreKitPlugin.paid = false; }
        }

        // A profile list that counts the pages pushed into it.
        class Pushes : ProfileListView
        {
            /// <summary>
            /// Counts calls in place of the normal layout work, so the test sees how many pages
            /// arrived.
            /// </summary>
            public int pushes;
            public override void UpdateListItemViewInOut() { pushes++; }
        }

        // Tells when the server has answered a request.
        class Answered : TextWriter
        {
            /// <summary>
            /// Called for every line written, so any server log line counts as an answer.
            /// </summary>
            readonly Action done;
            public Answered(Action done) { this.done = done; }
            public override Encoding Encoding { get { return Encoding.UTF8; } }
            /// <summary>
            /// Only WriteLine(string) is overridden; output that goes through other write methods
            /// does not trigger done.
            /// </summary>
            public override void WriteLine(string value) { done(); }
        }
    

        // The publish-tag page's back button goes back to the page before it.
        [Fact]
        public void ThePublishTagPageBackButtonGoesBack()
        {
            // No login wait is needed here: the test only navigates between pages.
            GameServer stand = StartWithServer();
            try
            {
                ZalvoLio.Navigation.Page start;
                // The navigator starts on its own page, given back through start.
                var nav = NavigationLayoutTests.NewNavigator(out start);
                var page = Make<NearbyTagPage>("tag_page", nav.transform);
                var back = Make<ZalvoLio.Navigation.BackTrigger>("back", page.transform);
                // The navigator is activated and run one frame before Goto, so its pages have
                // started.
                nav.gameObject.SetActive(true);
                PlayerLoop.RunFrame();
                nav.Goto(page);
                UICamera.Click(back.gameObject);
                // After going back, no visits are left on the back stack and the start page is
                // shown again.
                Assert.Empty(nav.backVisits);
                Assert.True(start.gameObject.activeSelf);
            }
            finally { Stop(stand); }
        }
    }
}
