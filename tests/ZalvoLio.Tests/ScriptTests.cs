extern alias server;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using UnityEngine;
using Xunit;
using ZalvoLio.Cupid.Nearby;
using ZalvoLio.Cupid.PersonalData;
using ZalvoLio.DataPresentation;
using ZalvoLio.Layout;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Venus.Data;
using HttpSide = server::ZalvoLio.Server.HttpSide;
using static ZalvoLio.Tests.Running;

namespace ZalvoLio.Tests
{
    // The scripts at src/.
    [Collection("engine")]
    public class ScriptTests
    {
        // What the iOS plug-in stand-in holds: its text boxes, through the calls NativeTextBox declares,
        // and the last Moments share.
        [DllImport("__Internal")] static extern string _GetText(int tag);
        [DllImport("__Internal")] static extern bool _IsFocussed(int tag);
        [DllImport("__Internal")] static extern int _getNativeCursorIndex(int tag);
        [DllImport("__Internal")] static extern string _LastWeixiMomentsShare();

        class Row : ListItemView { }

        // A profile list with its items container and feed row, as the scene sets them.
        static ProfileListView ProfileList(out BoxModel items)
        {
            var list = Make<ProfileListView>("profile");
            var structure = Make<ListViewStructure>("structure", list.transform);
            items = Make<BoxModel>("items", structure.transform);
            Set(structure, "m_itemsContainer", items);
            Set(list, "m_structure", structure);
            list.feedPrefab = Make<Row>("feed");
            return list;
        }

        // The splash sprite shows frame 0 for four ticks, then frames 1 to 4, and starts again.
        [Fact]
        public void SplashPlaysTheFrameSequence()
        {
            PlayerLoop.Reset();
            var atlas = Make<UIAtlas>("atlas");
            for (int i = 0; i < 5; i++) atlas.spriteList.Add(new UISpriteData { name = "f" + i });
            var sprite = Make<UISprite>("splash");
            sprite.atlas = atlas;
            sprite.gameObject.AddComponent<SplashAnimate>();
            var shown = new List<string>();
            for (int i = 0; i < 200 && shown.Count < 10; i++)
            {
                PlayerLoop.RunFrame();
                if (sprite.spriteName != null && (shown.Count == 0 || shown[shown.Count - 1] != sprite.spriteName)) shown.Add(sprite.spriteName);
            }
            Assert.Equal(new[] { "f0", "f1", "f2", "f3", "f4", "f0", "f1", "f2", "f3", "f4" }, shown);
        }

        // The senders of an article come from the server a page of 20 at a time, most flowers
        // first; the last page ends the list.
        [Fact]
        public void FlowerSendersArriveInPages()
        {
            var stand = Running.StartWithServer();
            try
            {
                for (ulong from = 1; from <= 21; from++) stand.ThrowFlowers(500, from, (int)from);
                stand.ThrowFlowers(500, 3, 100);
                var model = Make<NearbyFlowerViewModel>("flowers");
                model.articleId = 500;
                model.Load(ZalvoLio.Data.DataStorage.Server);
                Running.RunUntil(() => model.state == DataState.Loaded);
                var rows = ((IList)model.data).Cast<SendFlowerInfo>().ToList();
                Assert.Equal(20, rows.Count);
                Assert.Equal(3UL, rows[0].from_user.inner_id);
                Assert.Equal(103, rows[0].flower_num);
                Assert.Equal(20, model.beginIndex);

                model.LoadMore();
                Running.RunUntil(() => model.state == DataState.AllLoaded);
                Assert.Equal(21, ((IList)model.data).Count);
                Assert.Equal(1UL, ((SendFlowerInfo)((IList)model.data)[20]).from_user.inner_id);
            }
            finally { Running.Stop(stand); }
        }

        // The question tab of another user's profile asks the server for that user's question
        // groups and shows them under the placeholder row.
        [Fact]
        public void ProfileQuestionTabShowsAnotherUsersQuestions()
        {
            var stand = Running.StartWithServer();
            try
            {
                ulong other = stand.PutPerson("ann", 2, 20, 0, 0, 0);
                stand.PutQuestionGroup(other, new QuestionGroupBase { id = 1, name = "travel" });
                stand.PutQuestionGroup(other, new QuestionGroupBase { id = 2, name = "films" });
                Running.RunUntil(() => User.loggedIn != null);   // the start's own user load is done
                typeof(User).GetProperty("loggedIn").SetValue(null, new LoggedInUser(1));
                BoxModel items;
                var list = ProfileList(out items);
                list.questionOtherListViewModel = Make<ProfileOtherQuestionListViewModel>("questions");

                list.setDataTypeAndRefresh(ProfileListView.Constants.TYPE_QUESTION, other);
                Running.RunUntil(() => items.GetComponentsInChildren<Row>().Length >= 3);
                var rows = ((IList)list.questionOtherListViewModel.data).Cast<ProfileOtherQuestionListViewModel.OtherQuestionData>().ToList();
                Assert.Equal(new object[] { "", "travel", "films" }, rows.Select(r => r.data is QuestionGroupBase g ? (object)g.name : r.data).ToArray());
                Assert.Equal(3, items.GetComponentsInChildren<Row>().Length);
            }
            finally
            {
                typeof(User).GetProperty("loggedIn").SetValue(null, null);
                Running.Stop(stand);
            }
        }

        // The profile's feed tab lists the author's articles a page at a time, newest first (1003); a card the
        // user publishes goes to the top at once, and the next page starts after the cards held.
        [Fact]
        public void TheProfileFeedPagesTheArticlesAndTakesAPublishedCardOnTop()
        {
            var side = new HttpSide();
            Environment.SetEnvironmentVariable("ZALVOLIO_HTTP_PORT", side.Start(0).ToString());
            var stand = Running.StartWithServer();
            try
            {
                const ulong guest = 10001;
                for (ulong id = 1; id <= 12; id++)
                    stand.PutArticle(new AuthorArticle { article = new Article { article_id = id, inner_id = id == 5 ? 7UL : guest, normal_article = new NormalArticle { content = "a" + id } } });
                BoxModel items;
                var list = ProfileList(out items);
                var model = list.feedsListViewModel = Make<ProfileFeedsListViewModel>("feeds");
                Func<ulong[]> shown = () => ((IList)model.data).Cast<NearbyCard>().Select(c => c.article_id).ToArray();
                list.setDataTypeAndRefresh(ProfileListView.Constants.TYPE_FEED, guest);
                Running.RunUntil(() => items.GetComponentsInChildren<Row>().Length == 10);
                Assert.Equal(new ulong[] { 12, 11, 10, 9, 8, 7, 6, 4, 3, 2 }, shown());

                var sent = ZalvoLio.Cupid.Manager.NearbyDataManager.instance;
                sent.FakeNewCard = null;
                NearbyManager.instance.PublishNearbyCard(new NearbyCard { content = "看海", image_data = new byte[] { 1, 2, 3 }, tag_list = new List<PictureTag>(), options = new ZalvoLio.Venus.Share.NearbyArticleOptions() }, 22.5f, 114f);
                List<NearbyCard> feed = ((IList)model.data).Cast<NearbyCard>().ToList();
                Assert.Equal(11, feed.Count);
                Assert.Same(ZalvoLio.Cupid.Data.Person.LocalPerson, feed[0].user);   // the author travels with the card
                Assert.Equal(11, items.GetComponentsInChildren<Row>().Length);
                Running.RunUntil(() => sent.FakeNewCard != null && sent.FakeNewCard.sendStatus == (int)ZalvoLio.Venus.Share.eCHAT_STATUS.MESSAGE_SEND_SUCC);

                model.LoadMore();   // the load-more footer
                Running.RunUntil(() => model.state == DataState.AllLoaded);
                Assert.Equal(new ulong[] { 12, 11, 10, 9, 8, 7, 6, 4, 3, 2, 1 }, shown().Skip(1));
                Assert.Equal(12, items.GetComponentsInChildren<Row>().Length);
            }
            finally
            {
                Running.Stop(stand);
                side.Stop();
            }
        }

        // The share button hands the article, its author and the photo to the Moments share.
        [Fact]
        public void ShareButtonSharesTheArticleToMoments()
        {
            PlayerLoop.Reset();
            var navigator = Make<ZalvoLio.Navigation.Navigator>("navigator");
            Set(navigator, "m_translationContainer", Make<LinearLayout>("pages", navigator.transform));
            var share = Make<NearbyShare>("share");
            share.shareButton = Make<ButtonBehaviour>("button", share.transform);
            share.photo = Make<AsyncImageView>("photo", share.transform);
            Set(share.photo, "_url", "http://127.0.0.1/p/9.jpg");
            share.data = new NearbyShareData(42, 7);
            PlayerLoop.RunFrame();
            UICamera.Click(share.shareButton.gameObject);
            Assert.Equal("NearbyShareData 42 7 http://127.0.0.1/p/9.jpg", _LastWeixiMomentsShare());
        }

        // Each tag gets a copy of the prefab with its name; they line up until the row is full.
        [Fact]
        public void QuestionTagsLineUpUntilTheRowIsFull()
        {
            PlayerLoop.Reset();
            var prefab = new GameObject("tag");
            var tag = prefab.AddComponent<QuestionTag>();
            tag.TagText = prefab.AddComponent<UILabel>();
            tag.TagText.width = 100;
            var control = Make<QuestionTagsControl>("tags");
            control.QuestionTagPrefab = prefab;
            control.InitTags(new List<Tag> { new Tag { name = "a" }, new Tag { name = "b" }, new Tag { name = "c" }, new Tag { name = "d" } });
            var made = control.GetComponentsInChildren<QuestionTag>();
            Assert.Equal(new[] { "a", "b", "c", "d" }, made.Select(t => t.TagText.text).ToArray());
            Assert.Equal(new[] { 0f, 104f, 206f, 0f }, made.Select(t => t.transform.localPosition.x).ToArray());
        }

        // Pulling the layout stretches the photo frame from its rest height and zooms the photos.
        [Fact]
        public void PullingStretchesTheProfilePhoto()
        {
            PlayerLoop.Reset();
            var zoomer = Make<ProfilePhotoSliderZoomer>("zoomer");
            zoomer.widget = Make<UIWidget>("frame");
            zoomer.widget.height = 400;
            zoomer.photoController = Make<PersonPhotoController>("photos");
            var layout = Make<LinearLayout>("layout");
            zoomer.Init(layout);
            PlayerLoop.RunFrame();
            layout.scaleOffset = new Vector2(0, -0.5f);
            PlayerLoop.RunFrame();
            Assert.Equal(600, zoomer.widget.height);
            Assert.Equal(1.5f, zoomer.photoController.transform.localScale.x);
        }

        // The star rows: days before today fetched, today, the rest to come, each with its stars;
        // the price row shows the prices it has labels for and costs the discounted one.
        [Fact]
        public void StarAndPriceRowsShowTheirData()
        {
            PlayerLoop.Reset();
            Func<string, GameObject> row = name =>
            {
                var go = new GameObject(name);
                var item = go.AddComponent<StarItemData>();
                item.mLabel_star = go.AddComponent<UILabel>();
                item.mLabel_day = new GameObject("day").AddComponent<UILabel>();
                item.mLabel_day.transform.parent = go.transform;
                return go;
            };
            var content = Make<StarRewardContent>("stars");
            content.prefab_fetched = row("fetched");
            content.prefab_today = row("today");
            content.prefab_notfetched = row("notfetched");
            PlayerLoop.RunFrame();
            content.setData(new List<int> { 1, 2, 3, 4, 5, 6, 7 }, 3);
            var rows = content.GetComponentsInChildren<StarItemData>();
            Assert.Equal(new[] { "fetched", "fetched", "today", "notfetched", "notfetched", "notfetched", "notfetched" }, rows.Select(r => r.name.Replace("(Clone)", "")).ToArray());
            Assert.Equal(new[] { "1", "2", "3", "4", "5", "6", "7" }, rows.Select(r => r.mLabel_star.text).ToArray());

            var price = Make<StoreVipDiscount>("price");
            price.DiscountLabel = Make<UILabel>("discount");
            price.PrimeCostLabel = Make<UILabel>("prime");
            price.DiscountPriceLabel = Make<UILabel>("real");
            price.setData(new ZalvoLio.Cupid.Protocol.VipPrice { diamond_num = 100, discount = 8, real_diamond_num = 80 });
            Assert.Equal(new[] { "8", "100", "80" }, new[] { price.DiscountLabel.text, price.PrimeCostLabel.text, price.DiscountPriceLabel.text });
            Assert.Equal(80, price.getCost());
            // The VIP dialog adds its price rows at run time, without labels: they still cost.
            var added = new GameObject("month").AddComponent<StoreVipDiscount>();
            added.setData(new ZalvoLio.Cupid.Protocol.VipPrice { diamond_num = 30, real_diamond_num = 25 });
            Assert.Equal(25, added.getCost());
        }

        // The native text box takes text at the cursor up to its limit, counted in characters (the
        // limit, the index and the cursor, Chinese text too), focus, and clearing.
        [Fact]
        public void NativeTextBoxDrivesThePlugIn()
        {
            NativeTextBox.setTextBoxLimitedChar(4, 31);
            NativeTextBox.setTextToTextBox(0, "周末", 31);
            NativeTextBox.setTextToTextBox(1, "六日快乐", 31);
            Assert.Equal("周六日末", _GetText(31));
            Assert.Equal(3, _getNativeCursorIndex(31));
            NativeTextBox.setCursor(2, 31);
            Assert.Equal(2, _getNativeCursorIndex(31));
            NativeTextBox.setTextBoxFoucsed(true, 31);
            Assert.True(_IsFocussed(31));
            NativeTextBox.resignAllTextViewResponder();
            Assert.False(_IsFocussed(31));
            NativeTextBox.clearText(31);
            Assert.Equal("", _GetText(31));
            NativeTextBox.RemoveTextbox(31);
        }

        // The NGUI examples: the envelope covers its content plus padding, the storage makes its
        // slots, each knowing its index.
        [Fact]
        public void NguiExamplesRunUnderTheStandIns()
        {
            PlayerLoop.Reset();
            var root = new GameObject("root");
            var content = Make<UIWidget>("content", root.transform);
            content.pivot = UIWidget.Pivot.BottomLeft;
            content.SetDimensions(100, 50);
            var envelope = new GameObject("envelope");
            envelope.transform.parent = root.transform;
            envelope.AddComponent<UIWidget>().pivot = UIWidget.Pivot.BottomLeft;
            var envelop = envelope.AddComponent<EnvelopContent>();
            envelop.targetRoot = content.transform;
            envelop.padLeft = -10;
            envelop.padRight = 10;
            envelop.Execute();
            Assert.Equal(120, envelope.GetComponent<UIWidget>().width);
            Assert.Equal(-10f, envelope.transform.localPosition.x);

            var slot = new GameObject("slot");
            slot.AddComponent<UIStorageSlot>();
            var storage = Make<UIItemStorage>("storage");
            storage.template = slot;
            storage.maxItemCount = 4;
            PlayerLoop.RunFrame();
            Assert.Equal(new[] { 0, 1, 2, 3 }, storage.GetComponentsInChildren<UIStorageSlot>().Select(s => s.slot).ToArray());
        }
    

        // A lagging child keeps its parent's rotation when repositioned and trails its turns; equipped items land in their slots.
        [Fact]
        public void LagRotationKeepsTheParentsTurnAndEquipItemsEquips()
        {
            var stand = StartWithServer();
            try
            {
                var parent = new GameObject("turned");
                parent.transform.rotation = Quaternion.Euler(0, 0, 30);
                var lag = Make<LagRotation>("lag", parent.transform);
                lag.OnRepositionEnd();
                Assert.Equal(30f, lag.transform.rotation.eulerAngles.z, 3);
                parent.transform.rotation = Quaternion.Euler(0, 0, 90);
                PlayerLoop.RunFrame();
                Assert.InRange(lag.transform.rotation.eulerAngles.z, 31f, 89f);   // a frame later the child trails the turn

                var db = Make<InvDatabase>("db");
                db.databaseID = 1;
                db.items.Add(new InvBaseItem { id16 = 7, slot = InvBaseItem.Slot.Weapon });
                var hero = new GameObject("hero");
                hero.AddComponent<InvEquipment>();
                hero.AddComponent<EquipItems>().itemIDs = new[] { 7 };
                PlayerLoop.RunFrame();
                Assert.Same(db.items[0], Get<InvGameItem[]>(hero.GetComponent<InvEquipment>(), "mItems")[(int)InvBaseItem.Slot.Weapon].baseItem);
            }
            finally { Stop(stand); }
        }
    }
}
