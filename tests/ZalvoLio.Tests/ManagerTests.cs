/*
 * Drives Cupid UI components, managers and view models inside the test player loop. Most tests
 * reset PlayerLoop, build GameObjects by hand and wire child components with Child, then feed
 * input through UICamera or bind data through small subclasses that expose the protected
 * SyncWithDataContext. Tests that need server data start a game server, poll with RunUntil until
 * the data arrives and stop the server in finally. Private fields are read and written through Get
 * and Set from Running, and console output is captured by Logged to count the warnings a component
 * prints.
 */
extern alias server;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;
using ZalvoLio.Cupid;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Common.UI;
using ZalvoLio.Cupid.Data;
using ZalvoLio.Cupid.Manager;
using ZalvoLio.Layout;
using ZalvoLio.Layouting;
using ZalvoLio.Navigation;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Venus;
using GameServer = server::ZalvoLio.Server.GameServer;
using static ZalvoLio.Tests.Running;

namespace ZalvoLio.Tests
{
    // The Cupid managers and common controls, and the nearby banner and cards.
    [Collection("engine")]
    public class ManagerTests
    {
        /// <summary>
        /// Creates a named child GameObject under parent and returns the component added to it, so
        /// each test can fill a control's serialized fields by hand.
        /// </summary>
        static T Child<T>(GameObject parent, string name) where T : Component
        {
            var go = new GameObject(name);
            go.transform.parent = parent.transform;
            return go.AddComponent<T>();
        }

        /// <summary>
        /// Swaps Console.Out for a StringWriter while action runs and returns what was written. The
        /// finally restores the previous writer even if action throws, so later tests still print
        /// normally.
        /// </summary>
        static string Logged(Action action)
        {
            var was = Console.Out;
            var log = new StringWriter();
            Console.SetOut(log);
            try { action(); } finally { Console.SetOut(was); }
            return log.ToString();
        }

        // A hold of over 0.3 s starts the long press while the finger is down and ends it on release;
        // a short tap does nothing and a drag keeps the long press from starting or ending.
        [Fact]
        public void HoldingStartsALongPressThatReleaseEndsWhileATapOrDragDoesNot()
        {
            // Starts from a reset loop so that the frame counts below are not affected by earlier
            // tests.
            PlayerLoop.Reset();
            var listener = new GameObject("bubble").AddComponent<ULongPressedListener>();
            var calls = new List<string>();
            listener.OnPressStarted = () => calls.Add("started");
            listener.OnLongPressed = () => calls.Add("long");

            // A press held for 10 frames and then released counts as a short tap: nothing is
            // added, even after 30 more frames.
            UICamera.Press(listener.gameObject, true);
            PlayerLoop.RunFrames(10);
            UICamera.Press(listener.gameObject, false);
            PlayerLoop.RunFrames(30);
            Assert.Empty(calls);

            // Dragging 3 units after the press keeps 30 held frames from starting the long press,
            // and the release after EndDrag does not end one either.
            UICamera.Press(listener.gameObject, true);
            UICamera.Drag(listener.gameObject, new Vector2(3, 0));
            PlayerLoop.RunFrames(30);
            Assert.Empty(calls);
            UICamera.EndDrag(listener.gameObject);
            UICamera.Press(listener.gameObject, false);
            Assert.Empty(calls);

            // A plain 30-frame hold fires OnPressStarted while the finger is still down, and only
            // the release adds "long".
            UICamera.Press(listener.gameObject, true);
            PlayerLoop.RunFrames(30);
            Assert.Equal(new[] { "started" }, calls);
            UICamera.Press(listener.gameObject, false);
            Assert.Equal(new[] { "started", "long" }, calls);
        }

        /// <summary>
        /// Builds an unrestricted scroll view that is not kept inside its panel, so a drag can move
        /// it freely, plus a child row with the given orientation. One frame runs so the components
        /// have started before any drag.
        /// </summary>
        static ZalvolioDragScrollView DragArea(DragOrientation orientation, out UIScrollView scroll)
        {
            PlayerLoop.Reset();
            var view = new GameObject("scroll");
            view.AddComponent<UIPanel>();
            scroll = view.AddComponent<UIScrollView>();
            scroll.movement = UIScrollView.Movement.Unrestricted;
            scroll.restrictWithinPanel = false;
            var area = Child<ZalvolioDragScrollView>(view, "row");
            area.Orientation = orientation;
            PlayerLoop.RunFrame();
            return area;
        }

        /// <summary>
        /// One whole drag gesture: press, move by delta, end the drag, release.
        /// </summary>
        static void DragBy(GameObject go, Vector2 delta)
        {
            UICamera.Press(go, true);
            UICamera.Drag(go, delta);
            UICamera.EndDrag(go);
            UICamera.Press(go, false);
        }

        // A drag on the row moves its scroll view along the set axis only, drag after drag.
        [Fact]
        public void ADragMovesTheScrollViewAlongTheSetAxisOnly()
        {
            // Each case builds a fresh view at the origin, so its position is the sum of the drags
            // on the allowed axes. Vertical keeps y 8 of (5, 8), two Horizontal drags give x 5 + 5
            // = 10, and Both keeps (5, 8).
            UIScrollView scroll;
            var area = DragArea(DragOrientation.Vertical, out scroll);
            DragBy(area.gameObject, new Vector2(5, 8));
            Assert.Equal(new Vector3(0, 8, 0), scroll.transform.localPosition);

            area = DragArea(DragOrientation.Horizontal, out scroll);
            DragBy(area.gameObject, new Vector2(5, 8));
            DragBy(area.gameObject, new Vector2(5, 8));
            Assert.Equal(new Vector3(10, 0, 0), scroll.transform.localPosition);
            Assert.Equal(DragOrientation.Horizontal, area.Orientation);

            area = DragArea(DragOrientation.Both, out scroll);
            DragBy(area.gameObject, new Vector2(5, 8));
            Assert.Equal(new Vector3(5, 8, 0), scroll.transform.localPosition);
        }

        // The server has no command that deletes a user's photos, so the moderator's callback hears of a failure.
        [Fact]
        public void AModeratorsPhotoDeletionIsReportedAsFailed()
        {
            // GMManager is built through its non-public constructor. result starts null and is
            // checked with no waiting, so the callback must run before DeleteUserPhoto returns or
            // Assert.False fails on the null.
            var gm = (GMManager)Activator.CreateInstance(typeof(GMManager), true);
            bool? result = null;
            gm.DeleteUserPhoto(10002, 0x20 | 0x40, ok => result = ok);
            Assert.False(result);
        }

        /// <summary>
        /// Exposes the protected SyncWithDataContext so a row can be bound without a list around
        /// it.
        /// </summary>
        class RankRow : RankItemView
        {
            public void Bind(object data) { SyncWithDataContext(data); }
        }

        /// <summary>
        /// A rank row with index and name labels and ten cup sprites, cup0 to cup9, in list order;
        /// the cup checks read positions in this list.
        /// </summary>
        static RankRow NewRankRow()
        {
            var row = new GameObject("rank row").AddComponent<RankRow>();
            row.RankIndex = Child<UILabel>(row.gameObject, "index");
            row.UserName = Child<UILabel>(row.gameObject, "name");
            row.CupSpriteList = Enumerable.Range(0, 10).Select(i => Child<UISprite>(row.gameObject, "cup" + i)).ToList();
            return row;
        }

        /// <summary>
        /// Index of the first active cup, or -1 when none is active.
        /// </summary>
        static int ShownCup(RankRow row)
        {
            return row.CupSpriteList.FindIndex(cup => cup.gameObject.activeSelf);
        }

        // Loading a rank list asks the server for the first page; each row shows its rank, name and cup;
        // a list the server refuses leaves the model failed.
        [Fact]
        public void ARankListLoadsFromTheServerAndItsRowsShowTheirCups()
        {
            GameServer stand = StartWithServer();
            try
            {
                // The model is loaded from the server and polled until its state leaves Loading.
                // The first page is expected to hold exactly one row, showing rank 1, a non-empty
                // name and the first cup, index 0.
                var model = new GameObject("rank list").AddComponent<RankListViewModel>();
                model.CurrentRankType = RankType.TodayRichMan;
                model.Load(ZalvoLio.Data.DataStorage.Server);
                RunUntil(() => model.state != ZalvoLio.DataPresentation.DataState.Loading);
                Assert.Equal(ZalvoLio.DataPresentation.DataState.Loaded, model.state);
                var first = (RankItemData)Assert.Single(model.data.Cast<object>());

                var row = NewRankRow();
                row.Bind(first);
                Assert.Equal("1", row.RankIndex.text);
                Assert.Equal(first.UserName, row.UserName.text);
                Assert.False(string.IsNullOrEmpty(row.UserName.text));
                Assert.Equal(0, ShownCup(row));

                model.CurrentRankType = (RankType)9;   // a list the server doesn't have
                // Reloading the same model with that type must end in Failed.
                model.Load(ZalvoLio.Data.DataStorage.Server);
                RunUntil(() => model.state != ZalvoLio.DataPresentation.DataState.Loading);
                Assert.Equal(ZalvoLio.DataPresentation.DataState.Failed, model.state);
            }
            finally { Stop(stand); }
        }

        // The rank page loads the four rankings at once (203) and fills each ranking's head views in rank
        // order; a view past the last user, or of a user without a head picture, shows the default head.
        [Fact]
        public void TheRankPageFillsEachRankingsHeadViews()
        {
            GameServer stand = StartWithServer();
            try
            {
                // PutPerson adds two people and returns the ids the server gives them. guest is
                // the id the assertions expect first in both checked lists.
                ulong guest = 10001, ann = stand.PutPerson("ann", 2, 20, 0f, 0f, 0), bob = stand.PutPerson("bob", 1, 30, 0f, 0f, 0);
                var noHead = new Texture2D(1, 1);
                var go = new GameObject("rank page");
                // The page stays inactive until all four head lists are assigned, so it only wakes
                // once every view is in place.
                go.SetActive(false);
                var page = go.AddComponent<RankPage>();
                // Each call builds three new head views whose images fall back to noHead, so no
                // two lists share a view.
                Func<List<RankHeadView>> heads = () => Enumerable.Range(0, 3).Select(i =>
                {
                    var head = Child<RankHeadView>(go, "head" + i);
                    head.HeadImageView = Child<AsyncImageView>(head.gameObject, "image");
                    head.HeadImageView.asyncOptions.defaultImage = noHead;
                    return head;
                }).ToList();
                page.TodayGoddessImageList = heads(); page.WeekGoddessImageList = heads(); page.TodayRichManImageList = heads(); page.WeekRichManImageList = heads();
                go.SetActive(true);
                // Waits until the second view of the last list has its data, then reads the other
                // lists without waiting further.
                RunUntil(() => Get<RankHeadData>(page.WeekRichManImageList[1], "mRankHeadData") != null);
                // Lists the user ids of the filled views in order, stopping at the first view
                // without data. Two users shown in three views give two ids.
                Func<List<RankHeadView>, ulong[]> shown = list => list.Select(h => Get<RankHeadData>(h, "mRankHeadData")).TakeWhile(d => d != null).Select(d => d.UserInfo.inner_id).ToArray();
                Assert.Equal(new[] { guest, ann }, shown(page.TodayGoddessImageList));
                Assert.Equal(new[] { guest, bob }, shown(page.WeekRichManImageList));
                // The third view of a two-user list lies past the last user, so it keeps the
                // default head.
                Assert.Same(noHead, page.TodayRichManImageList[2].HeadImageView.mainTexture);
                Assert.Same(noHead, page.TodayGoddessImageList[1].HeadImageView.mainTexture);   // ann has no head picture
            }
            finally { Stop(stand); }
        }

        // Ranks 1-9 each show their own cup, ranks up to 999 the tenth, later ranks none.
        [Fact]
        public void EachOfTheFirstNineRanksHasItsOwnCup()
        {
            PlayerLoop.Reset();
            var row = NewRankRow();
            // Ranks up to 9 map to cup rank − 1 (2→1, 5→4, 9→8), and 40 maps to cup 9. Exactly one
            // cup is active after each bind, so a new rank hides the previous rank's cup.
            foreach (uint rank in new uint[] { 2, 5, 9, 40 })
            {
                row.Bind(new RankItemData { RankIndex = rank, UserName = "u" });
                Assert.Equal(rank <= 9 ? (int)rank - 1 : 9, ShownCup(row));
                Assert.Single(row.CupSpriteList, cup => cup.gameObject.activeSelf);
            }
            // Rank 1000 is past 999, so no cup is shown and ShownCup returns -1.
            row.Bind(new RankItemData { RankIndex = 1000, UserName = "u" });
            Assert.Equal(-1, ShownCup(row));
        }

        // A gift notice draws the gift row: its texts, date and logo, no unread badge; another source leaves the row.
        [Fact]
        public void AGiftNoticeDrawsTheGiftRow()
        {
            PlayerLoop.Reset();
            var item = new GameObject("special").AddComponent<SpecialMessageListItem>();
            item.Title = Child<RichTextView>(item.gameObject, "title");
            item.Content = Child<RichTextView>(item.gameObject, "content");
            item.Date = Child<UILabel>(item.gameObject, "date");
            item.InputMessageLogo = Child<UISprite>(item.gameObject, "in");
            item.OutputMessageLogo = Child<UISprite>(item.gameObject, "out");
            item.CommentLogo = Child<UISprite>(item.gameObject, "comment");
            item.GiftLogo = Child<UISprite>(item.gameObject, "gift");
            item.MessageNumberContainer = new GameObject("badge");
            item.MessageNumberContainer.transform.parent = item.transform;
            // GiftLogo starts hidden, so its later showing must come from the gift notice itself.
            item.GiftLogo.gameObject.SetActive(false);

            // Setting ChatMessage redraws the row at once. An input-box message leaves the gift
            // logo hidden and shows the input logo.
            item.ChatMessage = new ChatMessage { messageSource = MessageSoure.InputBoxMessage, timeStamp = 0 };
            Assert.False(item.GiftLogo.gameObject.activeSelf);
            Assert.True(item.InputMessageLogo.gameObject.activeSelf);

            // The date is shown in local time, so the expected text is built from the same Unix
            // seconds in the same format. This keeps the check independent of the machine's time
            // zone.
            long at = new DateTimeOffset(2020, 5, 4, 3, 2, 0, TimeSpan.Zero).ToUnixTimeSeconds();
            item.ChatMessage = new ChatMessage { messageSource = MessageSoure.GiftNotifyMessage, timeStamp = at };
            Assert.True(item.GiftLogo.gameObject.activeSelf);
            Assert.False(item.InputMessageLogo.gameObject.activeSelf || item.OutputMessageLogo.gameObject.activeSelf || item.CommentLogo.gameObject.activeSelf);
            // A gift notice also hides the unread-count badge.
            Assert.False(item.MessageNumberContainer.activeSelf);
            Assert.Equal(DateTimeOffset.FromUnixTimeSeconds(at).ToLocalTime().ToString("yyyy/MM/dd HH:mm"), item.Date.text);
        }

        // A screen jump goes, with its data, through the navigator there was when the manager woke.
        [Fact]
        public void GotoScreenShowsTheNamedPage()
        {
            // Registers a prefab under Pages/b_view for Resources to load. The navigator is built
            // inactive so that its private page container and start visit are set before it wakes.
            PlayerLoop.Reset();
            var prefab = new GameObject("b_view");
            prefab.AddComponent<Page>().id = "b_view";
            Resources.Register("Pages/b_view", prefab);
            var navGo = new GameObject("nav");
            navGo.SetActive(false);
            var nav = navGo.AddComponent<Navigator>();
            Set(nav, "m_translationContainer", Child<LinearLayout>(navGo, "pages"));
            var a = Child<Page>(navGo, "a_view");
            a.id = "a_view";
            Set(nav, "m_startVisit", new Visit(a));
            navGo.SetActive(true);
            var screens = new GameObject("screens").AddComponent<MainScreenManager>();
            // One frame lets the new MainScreenManager start while the navigator already exists.
            PlayerLoop.RunFrame();

            var data = new Hashtable { { "from", "test" } };
            // GotoScreen is static. The jump is expected to leave one back visit, hide a_view, add
            // a b_view page under the navigator, and record both the path and the very same data
            // table.
            MainScreenManager.GotoScreen("Pages/b_view", data);
            Assert.Single(nav.backVisits);
            Assert.False(a.gameObject.activeSelf);
            Assert.Contains(nav.GetComponentsInChildren<Page>(), p => p.id == "b_view");
            Assert.Equal("Pages/b_view", screens.currentScreen);
            Assert.Same(data, screens.data);
        }

        // Only the first popup stays; a later one destroys its own object, and after the first goes a new one stays.
        [Fact]
        public void OnlyOnePopupIsKept()
        {
            PlayerLoop.Reset();
            var first = new GameObject("popup 1").AddComponent<Popup>();
            var second = new GameObject("popup 2").AddComponent<Popup>();
            // Both popups start in this frame; only the first survives. Unity's overloaded ==
            // makes a destroyed component compare equal to null.
            PlayerLoop.RunFrame();
            Assert.True(first != null);
            Assert.True(second == null);
            UnityEngine.Object.Destroy(first.gameObject);
            // A frame runs after Destroy so the first popup is gone before the third one is
            // created.
            PlayerLoop.RunFrame();
            var third = new GameObject("popup 3").AddComponent<Popup>();
            PlayerLoop.RunFrame();
            Assert.True(third != null);
        }

        // A default texture is shown through a new premultiplied-alpha material.
        [Fact]
        public void ADefaultTextureIsShownUntilTheLoad()
        {
            PlayerLoop.Reset();
            var view = new GameObject("photo").AddComponent<UIAutoLoadTexture>();
            var texture = new Texture2D(4, 4);
            // No load is started; the default texture is read back as mainTexture right after it
            // is set.
            view.m_DefaultTexture = texture;
            Assert.Same(texture, view.mainTexture);
            Assert.Equal("Unlit/Transparent Colored Premultiply Alpha", view.material.shader.name);
        }

        // The first toggled tab to wake reports a group that two toggles share, once.
        [Fact]
        public void ARepeatedToggleGroupIsReportedOnce()
        {
            PlayerLoop.Reset();
            // toggleGroups is static and outlives each test, so it is cleared before the tab
            // wakes.
            UIToggledTab.toggleGroups = null;
            // Three toggles share group 3, one has 4, and the tab's own toggle has 5. The groups
            // are collected as strings, one per distinct number.
            foreach (string name in new[] { "a", "b", "c" })
                new GameObject(name).AddComponent<UIToggle>().group = 3;
            new GameObject("d").AddComponent<UIToggle>().group = 4;
            var tabGo = new GameObject("tab");
            tabGo.SetActive(false);
            tabGo.AddComponent<UIToggle>().group = 5;
            tabGo.AddComponent<UIToggledTab>();
            // Activating the tab wakes UIToggledTab; its console output is captured to count the
            // duplicate-group line.
            string log = Logged(() => tabGo.SetActive(true));
            Assert.Single(log.Split('\n'), line => line.Contains("Same group name in"));
            Assert.Equal(new[] { "3", "4", "5" }, UIToggledTab.toggleGroups.OrderBy(g => g));
        }

        // Closing the banner tells the page at once, shrinks the banner over 0.3 s and then destroys it.
        [Fact]
        public void ClosingTheAdBannerShrinksAndDestroysIt()
        {
            PlayerLoop.Reset();
            var go = new GameObject("banner");
            // Built inactive, with the AdBanner disabled, so its buttons and texture are wired
            // before it wakes.
            go.SetActive(false);
            var widget = go.AddComponent<UIWidget>();
            var banner = go.AddComponent<AdBanner>();
            banner.mainButton = Child<ButtonBehaviour>(go, "main");
            banner.closeButton = Child<ButtonBehaviour>(go, "close");
            banner.adTexture = Child<UITexture>(go, "ad");
            banner.adTexture.height = 168;
            banner.enabled = false;
            go.SetActive(true);
            int closed = 0;
            banner.SetOnCloseCallback(() => closed++);

            // The close callback runs on the click itself, before any frame.
            UICamera.Click(banner.closeButton.gameObject);
            Assert.Equal(1, closed);
            PlayerLoop.RunFrames(9);
            // After 9 frames the widget is partway through shrinking: smaller than the ad's 168
            // but not yet zero.
            Assert.InRange(widget.height, 1, 167);
            PlayerLoop.RunFrames(12);
            // By 21 frames in all the banner is destroyed; go == null uses Unity's null check for
            // destroyed objects.
            Assert.True(go == null);
        }

        class Card : AroundCard
        {
            /// <summary>
            /// Exposes the protected SyncWithDataContext so the card can be bound directly.
            /// </summary>
            public void Bind(object data) { SyncWithDataContext(data); }
        }

        static AllUserInfo Someone(int sex, string birthday)
        {
            // The same inner_id and nick every time; only sex and the birthday string vary between
            // binds.
            return new AllUserInfo { inner_id = 10007, base_user_info = new BaseUserInfo { nick = "Lio", sex = sex, birthday = birthday } };
        }

        // A nearby card shows the person's name, age, sex, distance and links to their profile.
        [Fact]
        public void ANearbyCardShowsThePerson()
        {
            PlayerLoop.Reset();
            var go = new GameObject("card");
            go.SetActive(false);
            var card = go.AddComponent<Card>();
            card.avatar = Child<AvatarImageView>(go, "avatar");
            card.checkBox = Child<UISprite>(go, "check");
            card.link = Child<HyperLink>(go, "link");
            card.button = Child<ButtonBehaviour>(go, "button");
            card.nameLabel = Child<UILabel>(go, "name");
            card.sexSprite = Child<UISprite>(go, "sex");
            card.ageLabel = Child<UILabel>(go, "age");
            card.distanceLabel = Child<UILabel>(go, "distance");
            go.SetActive(true);

            // Born 25 years ago plus one day, so the 25th birthday is tomorrow and the age shown
            // is 24.
            DateTime born = DateTime.Today.AddYears(-25).AddDays(1);
            // Distance is in kilometres: 0.2346 shows as 235m, rounded to whole metres, and the
            // later 3.25 shows as 3.3km, with one decimal.
            card.Bind(new AroundCardData(Someone(1, born.ToString("yyyy-MM-dd")), new PersonInfo { inner_id = 10007, distance = 0.2346f }));
            Assert.Equal("Lio", card.nameLabel.text);
            Assert.Equal("24", card.ageLabel.text);
            Assert.Equal("male", card.sexSprite.spriteName);
            Assert.Equal("235m", card.distanceLabel.text);
            Assert.Equal("user-info?innerId=10007&origin=natePlaza", card.link.href);

            // Sex 2 gives the female sprite, and an unparsable birthday leaves the age empty.
            card.Bind(new AroundCardData(Someone(2, "bad"), new PersonInfo { inner_id = 10007, distance = 3.25f }));
            Assert.Equal("female", card.sexSprite.spriteName);
            Assert.Equal("", card.ageLabel.text);
            Assert.Equal("3.3km", card.distanceLabel.text);
            // A negative distance hides the distance label.
            card.Bind(new AroundCardData(Someone(2, "bad"), new PersonInfo { inner_id = 10007, distance = -0.01f }));
            Assert.False(card.distanceLabel.gameObject.activeSelf);
        }

        // A shown card wakes as a list item too: it starts without an error, its collider sized by its widget.
        [Fact]
        public void ANearbyCardStartsAsAListItem()
        {
            PlayerLoop.Reset();
            var go = new GameObject("card");
            go.SetActive(false);
            var widget = go.AddComponent<UIWidget>();
            var card = go.AddComponent<Card>();
            card.button = Child<ButtonBehaviour>(go, "button");
            // Only the button is wired before the card wakes with m_active set.
            Set(card, "m_active", true);   // shown, as the list's prefab holds it
            go.SetActive(true);
            // One frame must raise no exception and leave the UIWidget sizing its box collider
            // automatically.
            PlayerLoop.RunFrame();
            Assert.Empty(PlayerLoop.Exceptions);
            Assert.True(widget.autoResizeBoxCollider);
        }
    }
}
