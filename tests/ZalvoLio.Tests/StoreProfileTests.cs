/*
 * Tests of the store and VIP purchase, its dialogs, page navigation, task rows, logout,
 * registration, the nearby list, the photo upload screen, the status bar, the login award popup
 * and the friend lists. Each test builds its scene from bare GameObjects, sets fields directly or
 * by name through reflection, and registers prefabs under resource paths. It then drives the scene
 * with UICamera.Click and by running frames. Tests that need a server start one with
 * StartWithServer and stop it in their finally block. Where an HTTP side is also needed, its port
 * goes into the environment before the program starts, and it is stopped last. State shared across
 * tests is restored in finally blocks: singletons, the session's metadata, User.loggedIn, the
 * login controller, environment variables and subscriptions.
 */
extern alias server;
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;
using ZalvoLio.Cupid.PersonData;
using ZalvoLio.Layout;
using ZalvoLio.Navigation;
using ZalvoLio.Cupid.PopupTips;
using ZalvoLio.Cupid.Store;
using ZalvoLio.Cupid.Vip;
using ZalvoLio.Venus.Data;
using ZalvoLio.Venus.Login;
using ZalvoLio.Venus.Store;
using GameServer = server::ZalvoLio.Server.GameServer;
using HttpSide = server::ZalvoLio.Server.HttpSide;
using static ZalvoLio.Tests.Running;
using static ZalvoLio.Tests.NavigationLayoutTests;

namespace ZalvoLio.Tests
{
    // Area C, part 2: store and VIP, tasks, photos, registration, settings and profile.
    [Collection("engine")]
    public class StoreProfileTests
    {
        /// <summary>
        /// Makes a named GameObject and parents it when a parent is given. With null it stays at
        /// the scene root, as the second registration form and the VIP container page are.
        /// </summary>
        static GameObject Child(GameObject parent, string name)
        {
            var go = new GameObject(name);
            if (parent != null) go.transform.parent = parent.transform;
            return go;
        }

        /// <summary>
        /// Each call makes a new child. Two labels with the same name under one parent are separate
        /// objects, and a later Find by that name returns just one of them.
        /// </summary>
        static UILabel Label(GameObject parent, string name) { return Child(parent, name).AddComponent<UILabel>(); }

        static ButtonBehaviour Button(GameObject parent, string name) { return Child(parent, name).AddComponent<ButtonBehaviour>(); }

        // Prefabs sit under an inactive shelf: they never wake, their copies do.
        static GameObject Prefab(string path)
        {
            // A new inactive shelf is made for every prefab, so no two prefabs share a parent.
            var shelf = new GameObject("shelf");
            shelf.SetActive(false);
            // The prefab takes the last segment of its path as its name. For example
            // "Pages/exchange_view" gives "exchange_view". A path with no slash gives LastIndexOf
            // -1, plus one is 0, so the whole path is the name. Dialog and GameObject.Find later
            // look for copies by this name plus "(Clone)".
            var prefab = Child(shelf, path.Substring(path.LastIndexOf('/') + 1));
            Resources.Register(path, prefab);
            return prefab;
        }

        // The dialogs' prefabs, and no session left by an earlier run.
        static void DialogPrefabs()
        {
            ZalvoLio.Venus.Service.SessionManager.RemoveSession();
            // The tips, top-up and confirm dialogs all share the PopupDialog shape: a message
            // label and yes and no buttons. The tests read the message and click yes on the opened
            // copies.
            foreach (string path in new[] { PopupDialogManager.TIPS_DIALOG, PopupDialogManager.CHARGE_TOP_UP_DIALOG, PopupDialogManager.CONFIRM_DIALOG })
            {
                var dialog = Prefab(path).AddComponent<PopupDialog>();
                dialog.messageLabel = Label(dialog.gameObject, "message");
                dialog.yesButton = Button(dialog.gameObject, "yes");
                dialog.noButton = Button(dialog.gameObject, "no");
            }
            // The VIP buy dialog gets one label per month count, which
            // TheBuyDialogShowsTheFourMonthPrices reads. BuyVip adds a toggle to the three-month
            // label at run time, because this prefab has none.
            var vip = Prefab(PopupDialogManager.VIP_BUY_DIALOG).AddComponent<VipBuyDialogController>();
            vip.oneMonth = Label(vip.gameObject, "one");
            vip.threeMonth = Label(vip.gameObject, "three");
            vip.sixMonth = Label(vip.gameObject, "six");
            vip.oneYear = Label(vip.gameObject, "year");
            vip.title = Label(vip.gameObject, "title");
            vip.DiscountTipsGo = Child(vip.gameObject, "tips");
            vip.yesLabel = Label(vip.gameObject, "yesLabel");
            vip.yesButton = Button(vip.gameObject, "yes");
            vip.noButton = Button(vip.gameObject, "no");
        }

        // The store page: its VIP tab with a price row on each tier button.
        static StoreVipUI Store()
        {
            var go = new GameObject("Store");
            // The store stays inactive while it is wired. Its StoreVipUI and StoreController
            // therefore only wake when the object is activated, after every field they use has
            // been set.
            go.SetActive(false);
            var vip = Child(go, "VIP-UI").AddComponent<StoreVipUI>();
            foreach (int level in new[] { 1, 2, 3 })
            {
                var button = Button(vip.gameObject, "vip" + level);
                // Each tier button carries its own StoreVipDiscount with just a price label.
                // BuyVip and the tests wait for that label's text as the sign that the goods list
                // has been answered.
                var price = button.gameObject.AddComponent<StoreVipDiscount>();
                price.DiscountPriceLabel = Label(button.gameObject, "price");
                // The tier fields are found by built name, for example "vip2Btn" and
                // "vip2ExpireTime". Type.GetField without flags finds public instance fields only,
                // so renaming one of them in StoreVipUI would make GetField return null and this
                // line throw.
                typeof(StoreVipUI).GetField("vip" + level + "Btn").SetValue(vip, button);
                typeof(StoreVipUI).GetField("vip" + level + "ExpireTime").SetValue(vip, Label(vip.gameObject, "expire" + level));
            }
            vip.vipDiscountView = Child(vip.gameObject, "prices");
            vip.FaildGo = Child(vip.gameObject, "failed");
            vip.BackBtn = Button(vip.gameObject, "back");
            go.AddComponent<StoreController>().VIPUICom = vip;
            go.SetActive(true);
            return vip;
        }

        static string Date(uint unixSeconds)
        {
            // The date is taken in the machine's local zone, so near midnight UTC the day shown
            // can differ from the UTC day.
            return DateTimeOffset.FromUnixTimeSeconds(unixSeconds).ToLocalTime().ToString("yyyy/MM/dd");
        }

        // Opens the store (its goods list, CMD 10012), taps a tier, picks the months and confirms.
        static void BuyVip(StoreVipUI store, int level, bool threeMonths)
        {
            // Looks up the tier button by the same built field name the store wiring used, for
            // example level 1 reads "vip1Btn".
            var tier = (ButtonBehaviour)typeof(StoreVipUI).GetField("vip" + level + "Btn").GetValue(store);
            // A tier's price label is filled from the goods list reply, so waiting on it means the
            // tap below reaches a tier that has already been priced.
            RunUntil(() => tier.transform.Find("price").GetComponent<UILabel>().text != "");
            UICamera.Click(tier.gameObject);
            // Finds the buy dialog the tap opened. This works while it is the single
            // VipBuyDialogController active in the scene.
            var dialog = UnityEngine.Object.FindObjectOfType<VipBuyDialogController>();
            if (threeMonths)
            {
                // The three-month label has no toggle. Adding one and wiring its onChange to
                // ToggleOnChange_ThreeMonth lets a click run the same handler the scene's toggle
                // would.
                var toggle = dialog.threeMonth.gameObject.AddComponent<UIToggle>();
                toggle.onChange.Add(new EventDelegate(dialog.ToggleOnChange_ThreeMonth));
                UICamera.Click(toggle.gameObject);
            }
            // When threeMonths is false no choice is touched, so the dialog's own initial month
            // count is the one confirmed.
            UICamera.Click(dialog.yesButton.gameObject);
        }

        // The goods list prices the tiers; tier -> dialog -> three months -> confirm sends
        // CMD_BUY_VIP with the cost the dialog shows; the reply's balance is sent on and the tier's
        // expiry shown.
        [Fact]
        public void BuyingAVipPaysTheShownCostAndShowsTheNewExpiry()
        {
            GameServer stand = StartWithServer();
            try
            {
                string me = NetFilePath.instance.UserID;
                // The account is given 1000 diamonds on the server, so the purchase can be paid
                // for and the expected balance is 1000 less the cost.
                stand.GiveDiamonds(me, 1000);
                DialogPrefabs();
                object balance = null;
                // The test object itself is the subscriber key. The finally block removes the
                // listener with the same key, so later tests do not get this handler.
                MessageBroadcaster.Subscribe(this, value => balance = value, null, CommonConst.NOTIFY_USER_DIAMOND_BALANCE_CHANGE);
                StoreVipUI store = Store();

                BuyVip(store, 2, true);
                RunUntil(() => balance != null);
                Assert.Equal(1000 - 324, balance);   // level 2, three months: 324 in the catalogue
                Assert.Equal(1000 - 324, stand.Diamonds(me));
                // Three months are counted as 90 days of 86400 seconds from now, then formatted by
                // Date the same way the label is compared.
                Assert.Equal(Date((uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds() + 90 * 24 * 3600), store.vip2ExpireTime.text);
                // After the purchase the level-2 tier still shows 120, the same figure the buy
                // dialog gives for one month of that tier.
                Assert.Equal("120", store.vip2Btn.transform.Find("price").GetComponent<UILabel>().text);
                // Exceptions thrown inside frames are collected by PlayerLoop rather than failing
                // the test, so this check is what surfaces them.
                Assert.Empty(PlayerLoop.Exceptions);
            }
            finally
            {
                MessageBroadcaster.RemoveListener(this, null, CommonConst.NOTIFY_USER_DIAMOND_BALANCE_CHANGE);
                Stop(stand);
            }
        }

        // A new account holds no diamonds: the server answers 1102001 and the top-up dialog opens.
        [Fact]
        public void BuyingWithoutDiamondsOpensTheTopUpDialog()
        {
            GameServer stand = StartWithServer();
            try
            {
                DialogPrefabs();
                StoreVipUI store = Store();
                // No diamonds are given, so the one-month level-1 order cannot be paid for.
                BuyVip(store, 1, false);
                // The top-up dialog's copy is found by its prefab name plus "(Clone)". This holds
                // only while the top-up dialog's resource path ends in that name.
                RunUntil(() => GameObject.Find("GotoChargeTopUpDialog(Clone)") != null);
                Assert.Equal("钻石余额过低，请购买钻石后再购买VIP", GameObject.Find("GotoChargeTopUpDialog(Clone)").GetComponent<PopupDialog>().messageLabel.text);
                // A refused purchase leaves the tier's expiry empty and the server balance at
                // zero.
                Assert.Equal("", store.vip1ExpireTime.text);
                Assert.Equal(0, stand.Diamonds(NetFilePath.instance.UserID));
            }
            finally { Stop(stand); }
        }

        // The buy dialog of a tier shows the price of each of its four month counts.
        [Fact]
        public void TheBuyDialogShowsTheFourMonthPrices()
        {
            GameServer stand = StartWithServer();
            try
            {
                DialogPrefabs();
                StoreVipUI store = Store();
                // Waits for the goods list before tapping, as BuyVip does. The dialog takes its
                // prices from that list.
                RunUntil(() => store.vip2Btn.transform.Find("price").GetComponent<UILabel>().text != "");
                UICamera.Click(store.vip2Btn.gameObject);
                var dialog = UnityEngine.Object.FindObjectOfType<VipBuyDialogController>();
                // The four labels read, in order, one, three, six and twelve months of level 2.
                Assert.Equal(new[] { "120", "324", "576", "1008" }, new[] { dialog.oneMonth.text, dialog.threeMonth.text, dialog.sixMonth.text, dialog.oneYear.text });
            }
            finally { Stop(stand); }
        }

        // A VIP the server holds shows after the next login, in the badge's level and the store's expiry.
        [Fact]
        public void AVipHeldShowsAfterTheNextLogin()
        {
            GameServer stand = StartWithServer();
            try
            {
                // Ten days ahead, so the VIP is still running when the program reads it.
                uint expires = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds() + 10 * 24 * 3600;
                // The guest account is addressed here by its Guid, the same value the guest login
                // below sends.
                stand.SetVip(NetFilePath.instance.Guid, 2, expires);
                DialogPrefabs();
                // A fresh guest login, so the program learns of the VIP set on the server only
                // through the login's reply.
                CommLoginManager.Instance.CommLogin(NetFilePath.instance.Guid, "", ZalvoLio.UnityNetwork.ELoginType.EGuestLogin);
                RunUntil(() => ZalvoLio.Venus.Manager.UserManager.GetMyDiamondVIPLevel() == 2);
                // The store is built after the login, so its expiry label must come from the data
                // the login brought.
                StoreVipUI store = Store();
                RunUntil(() => store.vip2ExpireTime.text == Date(expires));
            }
            finally { Stop(stand); }
        }

        static VipMarkController Mark(GameObject go)
        {
            // A badge has a tap button and three level sprites. setVipLevel chooses which sprite
            // is active, as VipBadgeGoesToTheVipPageAndBackAndExpiryDatesShow shows.
            var mark = go.AddComponent<VipMarkController>();
            mark.clickButton = Button(go, "button");
            mark.vip1 = Child(go, "vip1").AddComponent<UISprite>();
            mark.vip2 = Child(go, "vip2").AddComponent<UISprite>();
            mark.vip3 = Child(go, "vip3").AddComponent<UISprite>();
            return mark;
        }

        // A VIP bought changes the personal data, and an expired one too; the profile's marks then
        // show the level the session holds unexpired, not a higher one that has run out.
        [Fact]
        public void TheProfileMarkShowsTheVipStillRunning()
        {
            GameServer stand = StartWithServer();
            try
            {
                string me = NetFilePath.instance.UserID;
                stand.GiveDiamonds(me, 100);
                // Level 3, expired a day ago, is higher than the level 1 bought below, so the
                // marks must skip it for being expired.
                stand.SetVip(me, 3, (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds() - 24 * 3600);
                DialogPrefabs();
                var page = new GameObject("profile");
                // The page stays inactive until both marks and the controller are in place.
                page.SetActive(false);
                VipMarkController mark = Mark(page);
                // This second mark sits under objects named like the scene's instantiated graphic
                // page and its share button. The assertions below show the controller updates a
                // mark placed there as well.
                VipMarkController share = Mark(Child(Child(page, "MainScreen_PersonalData_GraphicInfo_Page_Pink(Clone)"), "ShareButton"));
                page.AddComponent<GraphicPersonalDataController>();
                page.SetActive(true);
                // Both marks start at level 0, so any level shown afterwards comes from the
                // purchase.
                mark.setVipLevel(0);
                share.setVipLevel(0);

                BuyVip(Store(), 1, false);
                RunUntil(() => mark.vip1.gameObject.activeSelf);
                Assert.False(mark.vip3.gameObject.activeSelf);
                Assert.True(share.vip1.gameObject.activeSelf);
                Assert.False(share.vip3.gameObject.activeSelf);
                // 100 given less 40 left: the one-month level-1 purchase cost 60 diamonds.
                Assert.Equal(40, stand.Diamonds(me));
                // Removes the page and its controller from the scene before the server stops.
                UnityEngine.Object.Destroy(page);
            }
            finally { Stop(stand); }
        }

        // The badge shows its level's sprite alone; a tap once the level is known goes to the VIP
        // page, whose back shows the badge's element again; expiry dates show, zero clears them.
        [Fact]
        public void VipBadgeGoesToTheVipPageAndBackAndExpiryDatesShow()
        {
            PlayerLoop.Reset();
            var root = new GameObject("UIRoot");
            // The root stays inactive while the store, badge and VIP page are wired.
            root.SetActive(false);
            StoreUI store = root.AddComponent<StoreUI>();
            // The UI manager is pointed at this root for the test, and set back to null at its
            // end.
            ZalvoLio.Venus.UIManager.Instance.uiRoot = root;
            VipMarkController mark = Mark(Child(Child(root, "Mine"), "VipMark"));
            var vipPage = Child(root, "VipPage");
            var vip = vipPage.AddComponent<VipController>();
            vip.BackButton = Button(vipPage, "back");
            root.SetActive(true);
            // Shows the element holding the badge. The VIP page stays hidden.
            store.ShowElementByName("VipMark");
            Assert.False(vipPage.activeSelf);

            // With no level set yet, a tap on the badge opens nothing.
            UICamera.Click(mark.clickButton.gameObject);   // the level is not known yet
            Assert.False(vipPage.activeSelf);
            mark.setVipLevel(2);
            // Only the level-2 sprite is active: level 1 lights only the first, and so on.
            Assert.Equal(new[] { false, true, false }, new[] { mark.vip1.gameObject.activeSelf, mark.vip2.gameObject.activeSelf, mark.vip3.gameObject.activeSelf });
            UICamera.Click(mark.clickButton.gameObject);
            Assert.True(vipPage.activeSelf);
            UICamera.Click(vip.BackButton.gameObject);
            Assert.False(vipPage.activeSelf);
            // After back, the element holding the badge, "Mine", is active again.
            Assert.True(root.transform.Find("Mine").gameObject.activeSelf);

            // The container page is a root object of its own, outside the UI root, and inactive
            // until its buttons and label are set.
            var containerPage = Child(null, "VipContainer");
            containerPage.SetActive(false);
            var container = containerPage.AddComponent<VipContainerController>();
            container.vip1Btn = Button(containerPage, "vip1");
            container.vip2Btn = Button(containerPage, "vip2");
            container.vip3Btn = Button(containerPage, "vip3");
            container.vip3ExpireTime = Label(containerPage, "expire3");
            containerPage.SetActive(true);
            // Any non-zero expiry shows as a date, here one day after the epoch.
            container.setVip3ExpireTime(86400);
            Assert.Equal(Date(86400), container.vip3ExpireTime.text);
            // Zero is taken as no expiry, and the label is cleared.
            container.setVip3ExpireTime(0);
            Assert.Equal("", container.vip3ExpireTime.text);
            Assert.Empty(PlayerLoop.Exceptions);
            ZalvoLio.Venus.UIManager.Instance.uiRoot = null;
        }

        // A gift row shows its QB amount; a tap goes to the exchange page with the gift's price and id.
        [Fact]
        public void AnExchangeItemOpensTheExchangePageWithItsGift()
        {
            PlayerLoop.Reset();
            Page start;
            // NewNavigator comes from NavigationLayoutTests. The navigator stays inactive until
            // the row and pages are wired, and a frame runs after it is activated.
            Navigator nav = NewNavigator(out start);
            var exchange = Prefab("Pages/exchange_view").AddComponent<StoreExchangeController>();
            exchange.id = "exchange_view";
            var row = Child(start.gameObject, "gift").AddComponent<StoreExchangeItemView>();
            // The row's fields are set by name. Set walks base types, so fields declared on a base
            // class are found as well.
            Set(row, "QBNumLabel", Label(row.gameObject, "qb"));
            Set(row, "mExchangeQBButton", Button(row.gameObject, "exchange"));
            Set(row, "mExchangePage", exchange);
            object data = null;
            // Keeps the data handed to the page being visited, which the exchange page receives.
            nav.visitChanged += (from, to, tag) => data = to.pageData;
            nav.gameObject.SetActive(true);
            PlayerLoop.RunFrame();

            // The gift costs 300 coins and is worth 30 QB. The row shows the QB figure.
            row.SetData(new ZalvoLio.Protocol.Venus.GiftInfo { gift_id = 7, coin_num = 300, qb_info = new ZalvoLio.Protocol.Venus.QBGiftInfo { qb_num = 30 } });
            Assert.Equal("30", row.transform.Find("qb").GetComponent<UILabel>().text);
            UICamera.Click(row.transform.Find("exchange").gameObject);
            var pageData = (System.Collections.Hashtable)data;
            // Under the QBNum key the page gets the coin cost, 300, not the QB figure 30.
            Assert.Equal(300, pageData[ZalvoLio.Cupid.CommonPreferenCode.QBNum]);
            Assert.Equal(7UL, pageData[ZalvoLio.Cupid.CommonPreferenCode.GiftType]);
            // The navigator now holds a copy of the exchange page with the prefab's id.
            Assert.Equal("exchange_view", nav.GetComponentInChildren<StoreExchangeController>().id);
            Assert.Empty(PlayerLoop.Exceptions);
        }

        // The edit button goes to the page it names.
        [Fact]
        public void TheEditButtonGoesToItsPage()
        {
            PlayerLoop.Reset();
            Page start;
            Navigator nav = NewNavigator(out start);
            // The page is registered under its resource path. The button names that path, and the
            // visited page reports the prefab's id.
            Prefab("Pages/edit_view").AddComponent<Page>().id = "edit_view";
            var edit = Child(start.gameObject, "edit").AddComponent<ZalvoLio.Cupid.PersonData.EditButtonController>();
            edit.editButton = Button(edit.gameObject, "button");
            edit.targetPageName = "Pages/edit_view";
            string shown = null;
            nav.visitChanged += (from, to, tag) => shown = to.pagePrefab.id;
            nav.gameObject.SetActive(true);
            PlayerLoop.RunFrame();

            UICamera.Click(edit.editButton.gameObject);
            Assert.Equal("edit_view", shown);
            Assert.Empty(PlayerLoop.Exceptions);
        }

        // A task row as its list binds it.
        class TaskRow : ZalvoLio.Cupid.Task.TaskCardView
        {
            /// <summary>
            /// Assigning dataContext is what makes the row show the task, as the assertions after
            /// Bind show.
            /// </summary>
            public void Bind(object task) { dataContext = task; }
        }

        // A task row shows the task's name and description and, by its status, what its button does.
        [Fact]
        public void ATaskRowShowsItsTaskAndItsState()
        {
            PlayerLoop.Reset();
            var go = new GameObject("task");
            // Inactive until every label, the sprite and the button are set.
            go.SetActive(false);
            var row = go.AddComponent<TaskRow>();
            // Each label field is set by a name equal to the label's own name, so the assertions
            // can find it again with transform.Find.
            foreach (string label in new[] { "TaskNameLabel", "AwardNumLabel", "TaskButtonLabel", "TaskDescLabel" })
                Set(row, label, Label(go, label));
            Set(row, "TaskButtonSprite", Child(go, "sprite").AddComponent<UISprite>());
            var button = Button(go, "button");
            // A UIButton sits beside the ButtonBehaviour, because the row also sets the button's
            // normal sprite by status.
            button.gameObject.AddComponent<UIButton>();
            Set(row, "TaskButton", button);
            go.SetActive(true);

            // A finished task gives the button its finished text and the red_button sprite, both
            // on the row's sprite and as the UIButton's normal sprite.
            row.Bind(new ZalvoLio.Protocol.Venus.UserTask { name = "签到", desc = "每天登录", status = (uint)ZalvoLio.Cupid.Task.TaskCardView.TaskStatus.FINISHED });
            Assert.Equal("签到", go.transform.Find("TaskNameLabel").GetComponent<UILabel>().text);
            Assert.Equal("每天登录", go.transform.Find("TaskDescLabel").GetComponent<UILabel>().text);
            Assert.Equal("已完成", go.transform.Find("TaskButtonLabel").GetComponent<UILabel>().text);
            Assert.Equal("red_button", go.transform.Find("sprite").GetComponent<UISprite>().spriteName);
            Assert.Equal("red_button", button.GetComponent<UIButton>().normalSprite);
        }

        static PopupDialog Dialog(string name)
        {
            // GameObject.Find sees only active objects, so a dialog that is closed or not yet
            // opened gives null. A caller that reads a field from that null throws.
            GameObject go = GameObject.Find(name + "(Clone)");
            return go == null ? null : go.GetComponent<PopupDialog>();
        }

        // Logout asks first, then forgets the logged-in user and the session and returns to the
        // start page.
        [Fact]
        public void LogoutClearsTheUserAndReturnsToTheStartPage()
        {
            PlayerLoop.Reset();
            DialogPrefabs();
            // The start page is registered under its PageName path, so logout has a page to return
            // to.
            Prefab(ZalvoLio.Cupid.PageName.Start).AddComponent<Page>().id = "start_view";
            Page start;
            Navigator nav = NewNavigator(out start);
            var settings = Child(start.gameObject, "settings").AddComponent<ZalvoLio.Cupid.SettingScreen.SettingController>();
            settings.logoutButton = Button(settings.gameObject, "logout");
            string shown = null;
            nav.visitChanged += (from, to, tag) => shown = to.pagePrefab.id;
            typeof(User).GetProperty("loggedIn").SetValue(null, new LoggedInUser(5));
            // A non-zero diamond count in the session, so the reset to zero on logout can be seen.
            ZalvoLio.Venus.Service.Stream.Current.GetService("sso").GetMetadata<ZalvoLio.Cupid.Protocol.AllUserInfo>().diamond_num = 9;
            nav.gameObject.SetActive(true);
            PlayerLoop.RunFrame();

            // The first tap only opens the confirm dialog. A frame runs so it appears, and the
            // user is still logged in.
            UICamera.Click(settings.logoutButton.gameObject);
            PlayerLoop.RunFrame();
            Assert.NotNull(User.loggedIn);
            // Only the confirm's yes logs out. The user, the session's diamonds and the page all
            // change within that click.
            UICamera.Click(Dialog("ConfirmDialog").yesButton.gameObject);
            Assert.Null(User.loggedIn);
            Assert.Equal("start_view", shown);
            Assert.Equal(0, ZalvoLio.Venus.Service.Stream.Current.GetService("sso").GetMetadata<ZalvoLio.Cupid.Protocol.AllUserInfo>().diamond_num);
            Assert.Empty(PlayerLoop.Exceptions);
        }

        // The registration form: nickname, gender, birthday, address and height, photo slots, with its buttons.
        static ZalvoLio.Cupid.Register.RegisterController Registration(GameObject parent, string birthday)
        {
            var form = Child(parent, "register");
            var register = form.AddComponent<ZalvoLio.Cupid.Register.RegisterController>();
            register.nickLabel = Label(form, "nick");
            // The nickname is preset. Later tests overwrite this label's text to register other
            // accounts with the same form.
            register.nickLabel.text = "ann";
            // The gender toggle is left at its initial state. The profile sent carries
            // Gender.Female.
            register.genderToggle = Child(form, "gender").AddComponent<UIToggle>();
            register.birthdayPopupSelect = Child(form, "birthday").AddComponent<ZalvoLio.Cupid.PersonalData.DatePopupSelect>();
            register.birthdayPopupSelect.dateLabel = Label(register.birthdayPopupSelect.gameObject, "date");
            register.birthdayPopupSelect.SelectedDate = birthday;
            var address = Child(form, "address").AddComponent<ZalvoLio.Cupid.PersonalData.AddressPopupSelect>();
            address.provinceLabel = Label(address.gameObject, "province");
            address.cityLabel = Label(address.gameObject, "city");
            // Province and city are pairs of code and name. The server profile receives the codes
            // as numbers, 11 and 1101.
            address.SelectedProvince = new KeyValuePair<string, string>("11", "北京");
            address.SelectedCity = new KeyValuePair<string, string>("1101", "东城");
            register.addressPopupSelect = address;
            register.heightPopupSelect = Child(form, "height").AddComponent<ZalvoLio.Cupid.PersonalData.NumberPopupSelect>();
            register.heightPopupSelect.label = Label(register.heightPopupSelect.gameObject, "value");
            // The height is read from the label's text, so "170" arrives as 170.
            register.heightPopupSelect.label.text = "170";
            register.submitButton = Button(form, "submit");
            register.backButton = Button(form, "back");
            register.nickRow = Button(form, "nickRow");
            register.photos = new List<ZalvoLio.Cupid.Common.UIPortrait>();
            register.photoAreaList = new List<ButtonBehaviour>();
            // Two photo slots, each with its tap area. A test picks a slot by indexing
            // photoAreaList.
            for (int slot = 0; slot < 2; slot++)
            {
                register.photos.Add(Child(form, "photo" + slot).AddComponent<ZalvoLio.Cupid.Common.UIPortrait>());
                register.photoAreaList.Add(Button(form, "area" + slot));
            }
            return register;
        }

        // The filled form goes to the server (CMD_NEW_REGISTER) through the user manager; once
        // taken, the loading view goes (no timeout error opens over the story page), the user's info is
        // read again and the opening story page follows. The photo picked in slot 0 is uploaded and
        // goes as the head picture by the address that serves it; a later form sends its own.
        [Fact]
        public void RegistrationSendsTheProfileAndGoesToTheOpeningStory()
        {
            var side = new HttpSide();
            // The HTTP side is started and its port put in the environment before the program
            // starts. It is stopped after the server in the finally block.
            Environment.SetEnvironmentVariable("ZALVOLIO_HTTP_PORT", side.Start(0).ToString());
            GameServer stand = StartWithServer();
            try
            {
                // Writes the default four bytes as the library's newest photo. AssertServes later
                // compares the upload against them.
                byte[] picture = LibraryPhoto();
                DialogPrefabs();
                Prefab(ZalvoLio.Cupid.PageName.StoryOpening).AddComponent<Page>().id = "story_opening";
                Page start;
                Navigator nav = NewNavigator(out start);
                var register = Registration(start.gameObject, "1990-01-02");
                string shown = null;
                nav.visitChanged += (from, to, tag) => shown = to.pagePrefab.id;
                nav.gameObject.SetActive(true);
                PlayerLoop.RunFrame();
                UICamera.Click(register.photoAreaList[0].gameObject);
                // Tapping slot 0 starts the pick. The wait ends once the album manager holds a
                // photo for the user.
                RunUntil(() => ZalvoLio.Venus.App.instance.AlbumManager.GetPhotoInfo(ZalvoLio.Venus.App.AlbumService.USE_MINE) != null);

                UICamera.Click(register.submitButton.gameObject);
                // The loading view shows within the submit click itself, before any frame runs.
                Assert.True(PopupLoadingManager.IsShowing);
                RunUntil(() => shown == "story_opening");
                Assert.False(PopupLoadingManager.IsShowing);
                // The server's copy of the profile, looked up by the account's user id.
                var profile = stand.Profile(NetFilePath.instance.UserID);
                Assert.Equal("ann", profile.nick);
                Assert.Equal((int)Gender.Female, profile.sex);
                Assert.Equal("1990-01-02", profile.birthday);
                Assert.Equal(11, profile.province);
                Assert.Equal(1101, profile.city);
                Assert.Equal(170, profile.height);
                AssertServes(picture, profile.head_url);

                // Another account registers in the same run, its photo picked into slot 1 of its form: that one
                // goes, not the first account's.
                var logins = new LoginTests.Controller();
                // The test's login controller records each register and login answer. SignUpAndIn
                // counts them.
                CommLoginManager.Instance.setLoginController(logins);
                SignUpAndIn(logins, "bob");
                // The second form has no parent, so it sits outside the navigator. Its submit
                // still reaches the server.
                var second = Registration(null, "1991-03-04");
                PlayerLoop.RunFrame();
                // New bytes replace the library's photo, so the second upload can be told apart
                // from the first.
                byte[] another = LibraryPhoto(5, 6, 7);
                UICamera.Click(second.photoAreaList[1].gameObject);
                RunUntil(() => ZalvoLio.Venus.App.instance.AlbumManager.GetPhotoInfo(ZalvoLio.Venus.App.AlbumService.USE_MINE) != null);
                UICamera.Click(second.submitButton.gameObject);
                RunUntil(() => stand.Profile("bob") != null);
                AssertServes(another, stand.Profile("bob").head_url);
            }
            finally
            {
                // The login controller is set back to null so later tests use the program's own.
                CommLoginManager.Instance.setLoginController(null);
                Stop(stand);
                side.Stop();
            }
        }

        // Each registration sends the device's place (802); seen from a fourth account, the
        // three come nearest first with their distances, and all again on a refresh. A device with no fix
        // tells its failure.
        [Fact]
        public void PeopleRegisteredAtTheirPlacesAreListedNearestFirst()
        {
            GameServer stand = StartWithServer();
            try
            {
                // The device place variable is not set yet, so the location request fails. The
                // failure callback has already run when this call returns.
                bool failed = false;
                ZalvoLio.Venus.Manager.LBSManager.instance.GetLocationByCoroutine(place => { }, () => failed = true);
                Assert.True(failed);
                DialogPrefabs();
                Prefab(ZalvoLio.Cupid.PageName.StoryOpening).AddComponent<Page>().id = "story_opening";
                Page start;
                Navigator nav = NewNavigator(out start);
                // One form serves every account. Only its nickname text changes between submits.
                var register = Registration(null, "1990-01-02");
                int visits = 0;
                nav.visitChanged += (from, to, tag) => visits++;
                nav.gameObject.SetActive(true);
                PlayerLoop.RunFrame();
                // Each account signs in on the device at its place and registers; the story page
                // follows the place sent.
                var logins = new LoginTests.Controller();
                CommLoginManager.Instance.setLoginController(logins);
                // Each account's place is two coordinates. The fourth, the viewer, differs from
                // the first by 0.01 in the second coordinate, from the third by 0.01 in both, and
                // from the second by 0.02 and 0.01.
                foreach (string[] who in new[] { new[] { "ann", "0.03,0" }, new[] { "bob", "0.01,0" }, new[] { "cy", "0.02,0" }, new[] { "dan", "0.03,0.01" } })
                {
                    SignUpAndIn(logins, who[0]);
                    // The place is set after sign-in and before the submit, so each registration
                    // sends its own account's place.
                    Environment.SetEnvironmentVariable("ZALVOLIO_DEVICE_PLACE", who[1]);
                    // The loop stops after the fourth account has signed in and its place is set,
                    // so the list below is read from that place.
                    if (who[0] == "dan") break;   // the fourth only looks
                    register.nickLabel.text = who[0];
                    int before = visits;
                    UICamera.Click(register.submitButton.gameObject);
                    // A navigator visit marks that this account's registration has been taken.
                    RunUntil(() => visits > before);
                }

                var model = Make<ZalvoLio.Venus.AroundPageListViewModel>("around");
                model.Load(ZalvoLio.Data.DataStorage.Server);
                RunUntil(() => model.state == ZalvoLio.DataPresentation.DataState.Loaded);
                var cards = new List<ZalvoLio.Cupid.AroundCardData>();
                foreach (ZalvoLio.Cupid.AroundCardData card in model.data) cards.Add(card);
                // Near the equator 0.01 degree is about 1.11 km. The viewer's distances are about
                // 1.11 to the first account, 1.57 to the third and 2.49 to the second, so the
                // cards come in that order.
                Assert.Equal(new[] { "ann", "cy", "bob" }, cards.ConvertAll(c => c.allUserInfo.base_user_info.nick));
                Assert.InRange(cards[0].personInfo.distance, 1.0f, 1.2f);   // 0.01 degree of longitude at the equator
                Assert.InRange(cards[2].personInfo.distance, 2.4f, 2.6f);

                model.Load(ZalvoLio.Data.DataStorage.Server);   // a refresh lists from the newest again
                RunUntil(() => model.state == ZalvoLio.DataPresentation.DataState.Loaded);
                // A second load returns all three people, not a page after them.
                Assert.Equal(3, ((System.Collections.IList)model.data).Count);
            }
            finally
            {
                // The place is cleared so later tests see a device with no fix.
                Environment.SetEnvironmentVariable("ZALVOLIO_DEVICE_PLACE", null);
                CommLoginManager.Instance.setLoginController(null);
                Stop(stand);
            }
        }

        // A field left empty stops the submit: the user is told and nothing is sent.
        [Fact]
        public void RegistrationWithAnEmptyFieldIsNotSent()
        {
            GameServer stand = StartWithServer();
            try
            {
                DialogPrefabs();
                Prefab(ZalvoLio.Cupid.PageName.UserInputName).AddComponent<Page>().id = "user_input_name";
                Page start;
                Navigator nav = NewNavigator(out start);
                // The empty birthday is the field left blank.
                var register = Registration(start.gameObject, "");
                nav.gameObject.SetActive(true);
                PlayerLoop.RunFrame();

                UICamera.Click(register.submitButton.gameObject);
                PlayerLoop.RunFrame();
                // The message shows the text "Cupid_RegisterData_Empty" just as it stands.
                Assert.Equal("Cupid_RegisterData_Empty", Dialog("ConfirmDialog").messageLabel.text);
                // Ten more frames give any request a chance to arrive. The server still holds no
                // profile for this account.
                PlayerLoop.RunFrames(10);
                Assert.Null(stand.Profile(NetFilePath.instance.UserID));
            }
            finally { Stop(stand); }
        }

        // An account signs up on the device and logs in, through the program's login.
        static void SignUpAndIn(LoginTests.Controller logins, string who)
        {
            // Every account uses the same password and code. Only the name differs.
            CommLoginManager.Instance.CommRegister(who, "secret1", "1234", ZalvoLio.UnityNetwork.ELoginType.ESMSLogin);
            // The counts grow with each account. For the third account, register goes from 2 to 3
            // while login stays at 2, then login reaches 3.
            RunUntil(() => logins.register.Count == logins.login.Count + 1);
            CommLoginManager.Instance.CommLogin(who, "secret1", ZalvoLio.UnityNetwork.ELoginType.ESMSLogin);
            RunUntil(() => logins.login.Count == logins.register.Count);
        }

        // A photo in the device's library (the newest, the one picked).
        static byte[] LibraryPhoto(params byte[] picture)
        {
            // With no bytes passed, the photo is the four bytes 1, 2, 3 and 4.
            if (picture.Length == 0) picture = new byte[] { 1, 2, 3, 4 };
            System.IO.Directory.CreateDirectory(ZalvoLio.Cupid.Utilities.PhotoSelectHelper.PhotoLibraryPath);
            // The file name never changes, so each call overwrites the previous photo, and the
            // pick takes whatever was written last.
            System.IO.File.WriteAllBytes(System.IO.Path.Combine(ZalvoLio.Cupid.Utilities.PhotoSelectHelper.PhotoLibraryPath, "new.png"), picture);
            return picture;
        }

        // The photo upload screen (six slots) and its picker sheet, with a photo in the device's library.
        static ZalvoLio.Cupid.UploadPhotos.UploadPhotosController PhotosScreen(out byte[] picture)
        {
            // The picker sheet is a registered prefab, so each tap on a slot opens a copy of it.
            // Its button fields are set by name.
            var sheet = Prefab("UploadPhotos/ImagePickerWidthDeleteController").AddComponent<ZalvoLio.Cupid.UploadPhotos.ImagePickerWidthDeleteController>();
            foreach (string button in new[] { "takeImageFromPhotosButton", "takeImageFromCameraButton", "cancelButton", "deleteButtonBehaviour", "previewButtonBehaviour" })
                Set(sheet, button, Button(sheet.gameObject, button));
            sheet.tipsLabel = Label(sheet.gameObject, "tips");
            sheet.endAnimation = Child(sheet.gameObject, "end").AddComponent<TweenAlpha>();
            picture = LibraryPhoto();

            // The screen's loading goes through this queue, which the test makes itself because no
            // program was started.
            ZalvoLio.Loader.loaderQueue = new GameObject("LoaderQueue").AddComponent<ZalvoLio.LoaderQueue>();   // as StartProcess makes it
            var go = new GameObject("UploadPhotos");
            // Inactive until all six slots and both buttons are set.
            go.SetActive(false);
            var screen = go.AddComponent<ZalvoLio.Cupid.UploadPhotos.UploadPhotosController>();
            screen.photos = new List<ZalvoLio.Cupid.Common.UIPortrait>();
            screen.photoBehaviors = new List<ZalvoLio.Cupid.UploadPhotos.PhotoBehavior>();
            screen.photoAreaList = new List<ButtonBehaviour>();
            screen.photoDeleteButtons = new List<ButtonBehaviour>();
            // Six slots, each with a photo, a tap area and a delete button. A slot's delete button
            // is active while the slot holds a photo.
            for (int slot = 0; slot < 6; slot++)
            {
                screen.photos.Add(Child(go, "photo" + slot).AddComponent<ZalvoLio.Cupid.Common.UIPortrait>());
                screen.photoAreaList.Add(Button(go, "area" + slot));
                screen.photoDeleteButtons.Add(Button(go, "delete" + slot));
            }
            screen.submitButton = Button(go, "submit");
            screen.backButton = Button(go, "back");
            go.SetActive(true);
            PlayerLoop.RunFrames(20);   // the layout waits 0.1 s
            return screen;
        }

        // Taps the last slot, where the first path shows, and, in its sheet, takes the newest photo
        // of the library.
        static void PickPhoto(ZalvoLio.Cupid.UploadPhotos.UploadPhotosController screen)
        {
            // Opens the sheet on slot 5, runs a frame so the sheet appears, then takes from the
            // library.
            UICamera.Click(screen.photoAreaList[5].gameObject);
            PlayerLoop.RunFrame();
            UICamera.Click(UnityEngine.Object.FindObjectOfType<ZalvoLio.Cupid.UploadPhotos.ImagePickerWidthDeleteController>().takeImageFromPhotosButton.gameObject);
        }

        // The picker sheet puts the library's photo in the tapped slot (shown with its delete
        // button); the sheet's delete empties the slot again, and a photo picked again shows.
        [Fact]
        public void ThePickerSheetFillsAndEmptiesASlot()
        {
            PlayerLoop.Reset();
            // No session, so the screen starts with every slot empty.
            ZalvoLio.Venus.Service.SessionManager.RemoveSession();
            byte[] picture;
            var screen = PhotosScreen(out picture);
            Assert.False(screen.photoDeleteButtons[5].gameObject.activeSelf);

            PickPhoto(screen);
            Assert.True(screen.photoDeleteButtons[5].gameObject.activeSelf);   // the first path fills the last slot
            Assert.True(screen.photos[5].gameObject.activeSelf);
            // Tapping the filled slot again opens the sheet, and its delete empties that slot.
            UICamera.Click(screen.photoAreaList[5].gameObject);
            PlayerLoop.RunFrame();
            UICamera.Click(UnityEngine.Object.FindObjectOfType<ZalvoLio.Cupid.UploadPhotos.ImagePickerWidthDeleteController>().deleteButtonBehaviour.gameObject);
            Assert.False(screen.photoDeleteButtons[5].gameObject.activeSelf);
            PickPhoto(screen);
            Assert.True(screen.photos[5].gameObject.activeSelf);   // a photo put back where one was deleted shows
            Assert.Empty(PlayerLoop.Exceptions);
        }

        // A sheet closed by its delete leaves no listener behind: the next pick fills only the
        // slot tapped then.
        [Fact]
        public void APickAfterADeleteFillsOnlyTheSlotTapped()
        {
            PlayerLoop.Reset();
            ZalvoLio.Venus.Service.SessionManager.RemoveSession();
            // The session holds one picture at index 1. Together with the first path filling slot
            // 5, this shows path index 0 goes to slot 5 and index 1 to slot 4.
            ZalvoLio.Venus.Service.Stream.Current.GetService("sso").GetMetadata<ZalvoLio.Cupid.Protocol.AllUserInfo>().head_urlinfo.Add(new ZalvoLio.Cupid.Protocol.HeadUrlInfo { url = "http://127.0.0.1:9/photo", index = 1 });
            byte[] picture;
            var screen = PhotosScreen(out picture);
            Assert.True(screen.photoDeleteButtons[4].gameObject.activeSelf);   // path 1 fills slot 4

            UICamera.Click(screen.photoAreaList[4].gameObject);
            PlayerLoop.RunFrame();
            UICamera.Click(UnityEngine.Object.FindObjectOfType<ZalvoLio.Cupid.UploadPhotos.ImagePickerWidthDeleteController>().deleteButtonBehaviour.gameObject);
            PlayerLoop.RunFrame();
            // The pick taps slot 5. Slot 4, emptied just before, must stay empty.
            PickPhoto(screen);
            Assert.True(screen.photoDeleteButtons[5].gameObject.activeSelf);
            Assert.False(screen.photoDeleteButtons[4].gameObject.activeSelf);
        }

        // Submit uploads the photo picked through FileUploader and sends the slots (102), the one
        // whose photo was deleted as a delete; after the next login the user's pictures are the address
        // the server answered for that slot, which serves the photo, and not the deleted one.
        [Fact]
        public void SubmitUploadsThePickedPhotos()
        {
            var side = new HttpSide();
            Environment.SetEnvironmentVariable("ZALVOLIO_HTTP_PORT", side.Start(0).ToString());
            GameServer stand = StartWithServer();
            try
            {
                // Reads the metadata afresh on each call. A login replaces that object, and the
                // login helper waits for exactly that.
                Func<ZalvoLio.Cupid.Protocol.AllUserInfo> session = () => ZalvoLio.Venus.Service.Stream.Current.GetService("sso").GetMetadata<ZalvoLio.Cupid.Protocol.AllUserInfo>();
                Action login = () =>
                {
                    var before = session();
                    CommLoginManager.Instance.CommLogin(NetFilePath.instance.Guid, "", ZalvoLio.UnityNetwork.ELoginType.EGuestLogin);
                    // The wait compares by reference. It ends when the login has put a new
                    // metadata object in the session.
                    RunUntil(() => session() != before);
                };
                RunUntil(() => session().inner_id != 0);   // the start's own user load
                var earlier = new ZalvoLio.Protocol.Venus.AllUserInfo();
                earlier.head_urlinfo.Add(new ZalvoLio.Protocol.Venus.HeadUrlInfo { url = "http://127.0.0.1:9/photo", index = 1 });
                bool kept = false;
                // Puts a picture at index 1 on the server. The login after it brings the picture
                // into the session, and so into slot 4.
                ZalvoLio.Venus.Manager.UserManager.instance.ModifyUserInfo(0, earlier, rsp => kept = true);
                RunUntil(() => kept);
                login();
                byte[] picture;
                var screen = PhotosScreen(out picture);
                UICamera.Click(screen.photoAreaList[4].gameObject);
                PlayerLoop.RunFrame();
                // Deletes the slot-4 picture. The submit must send this slot as a delete.
                UICamera.Click(UnityEngine.Object.FindObjectOfType<ZalvoLio.Cupid.UploadPhotos.ImagePickerWidthDeleteController>().deleteButtonBehaviour.gameObject);
                PlayerLoop.RunFrame();
                // The new photo goes into slot 5, which is index 0.
                PickPhoto(screen);
                UICamera.Click(screen.submitButton.gameObject);
                // The loading view closing marks the submit as done.
                RunUntil(() => !PopupLoadingManager.IsShowing);

                // A new login reads the server's state. Index 0 alone remains, and the deleted
                // index 1 is gone.
                login();
                var pictures = session().head_urlinfo;
                Assert.Equal(new[] { 0 }, pictures.ConvertAll(p => p.index));
                AssertServes(picture, pictures[0].url);
            }
            finally
            {
                Stop(stand);
                side.Stop();
            }
        }

        // A tap on the status bar (the native side raises it) scrolls the page shown back to its top.
        [Fact]
        public void AStatusBarTapScrollsThePageToItsTop()
        {
            PlayerLoop.Reset();
            Page start;
            Navigator nav = NewNavigator(out start);
            var scroll = Child(start.gameObject, "scroll");
            var panel = scroll.AddComponent<UIPanel>();
            // A 100 by 100 clip over 400-high content leaves room to scroll vertically.
            panel.clipping = UIPanel.Clipping.SoftClip;
            panel.baseClipRegion = new Vector4(0, 0, 100, 100);
            var view = scroll.AddComponent<UIScrollView>();
            view.movement = UIScrollView.Movement.Vertical;
            var content = Child(scroll, "content").AddComponent<UIWidget>();
            content.width = 100;
            content.height = 400;
            nav.gameObject.SetActive(true);
            // Two status bars exist at once, and a single tap still ends with the page at its top.
            new GameObject("bar1").AddComponent<ZalvoLio.Cupid.StatusBar>();
            new GameObject("bar2").AddComponent<ZalvoLio.Cupid.StatusBar>();
            view.ResetPosition();
            // The position after ResetPosition is the top that the tap must restore.
            Vector3 top = scroll.transform.localPosition;
            // Moves the content 150 units away from its top.
            view.MoveRelative(new Vector3(0, 150, 0));

            ZalvoLio.Venus.Manager.EventManager.GetInstance().NotifyOnTapStatusBarEvent(EventArgs.Empty);
            Assert.Equal(top, scroll.transform.localPosition);
            Assert.Empty(PlayerLoop.Exceptions);
        }

        // The login award popup grows the flower pot to the day, marks the days before as passed,
        // the day as today and the rest as to come with their awards; its button answers the caller.
        [Fact]
        public void TheLoginAwardPopupMarksTheDaysAndAnswersItsButton()
        {
            PlayerLoop.Reset();
            var go = new GameObject("LoginAward");
            go.SetActive(false);
            var popup = go.AddComponent<ZalvoLio.Cupid.PopupTips.LoginAward.PopupLoginAward>();
            var button = Child(go, "button").AddComponent<ZalvoLio.Cupid.PopupTips.LoginAward.LoginAwardButtonController>();
            button.flowerPotController = Child(go, "pot").AddComponent<ZalvoLio.Cupid.PopupTips.LoginAward.FlowerPotController>();
            // The pot's animator plays the growth up to the day given.
            button.flowerPotController.flowerAnimator = button.flowerPotController.gameObject.AddComponent<Animator>();
            button.indicatorAnimator = Child(go, "days").AddComponent<ZalvoLio.Cupid.PopupTips.LoginAward.LoginAwardIndicatorController>();
            var cells = new List<ZalvoLio.Cupid.PopupTips.LoginAward.LoginAwardIndicatorButton>();
            // Three day cells, each with its background sprite, day and award labels, content
            // sprite and today marker.
            for (int day = 1; day <= 3; day++)
            {
                var cell = Child(button.indicatorAnimator.gameObject, "day" + day);
                cell.AddComponent<UISprite>();
                var indicator = cell.AddComponent<ZalvoLio.Cupid.PopupTips.LoginAward.LoginAwardIndicatorButton>();
                indicator.dayLabel = Label(cell, "day");
                indicator.awardLabel = Label(cell, "award");
                indicator.contentSprite = Child(cell, "content").AddComponent<UISprite>();
                indicator.todaySprite = Child(cell, "today").AddComponent<UISprite>();
                cells.Add(indicator);
            }
            popup.controller = button;
            // The UIButton's click is wired to onButtonClick, which passes the answer to the
            // callback given to setData.
            var ok = button.gameObject.AddComponent<UIButton>();
            ok.onClick.Add(new EventDelegate(button.onButtonClick));
            go.SetActive(true);
            bool? answer = null;

            // Day 2 is today. The awards shown are 20 and 30 from the first list and 100 from the
            // third entry of the second, and day 3 shows the diamond content sprite.
            popup.setData(new List<int> { 20, 30 }, new List<int> { 0, 0, 100 }, 2, "领取", yes => answer = yes);
            // Day 1 is passed and green, day 2 is today's green target, and day 3 is still to come
            // and grey.
            Assert.Equal(new[] { "login_award_ovals_green", "login_award_target_green", "login_award_ovals_grey" },
                cells.ConvertAll(cell => cell.GetComponent<UISprite>().spriteName));
            Assert.Equal(new[] { "20", "30", "100" }, cells.ConvertAll(cell => cell.awardLabel.text));
            Assert.Equal("login_award_diamond", cells[2].contentSprite.spriteName);
            Assert.Equal(new[] { false, true, false }, cells.ConvertAll(cell => cell.todaySprite.gameObject.activeSelf));
            UICamera.Click(button.gameObject);
            Assert.True(answer);
            Assert.Empty(PlayerLoop.Exceptions);
        }

        static ZalvoLio.Cupid.Data.HistoryPerson Met(ulong id)
        {
            // A person with the given id, typed as a fan. The friend center moves it between the
            // page lists.
            return new ZalvoLio.Cupid.Data.HistoryPerson { luckInLove = new ZalvoLio.Cupid.Data.LuckInLove { person = new ZalvoLio.Cupid.Data.Person { id = id }, ftype = ZalvoLio.Protocol.Venus.FriendType.kTypeFans } };
        }

        // Dislike, retrieve and like move a person between the friend lists; a stranger leaves them.
        [Fact]
        public void FriendOperationsMovePeopleBetweenTheLists()
        {
            // The center is a shared singleton. Insert hands it the test's own list objects, which
            // it then changes in place, so the test reads the results from them.
            var center = ZalvoLio.Cupid.FriendCenter.FriendCenter.Instance;
            var a = Met(1);
            var b = Met(2);
            var lists = new Dictionary<ZalvoLio.Cupid.FriendCenter.FriendPageType, List<ZalvoLio.Cupid.Data.HistoryPerson>>();
            foreach (var page in new[] { ZalvoLio.Cupid.FriendCenter.FriendPageType.MAIN, ZalvoLio.Cupid.FriendCenter.FriendPageType.LIKE, ZalvoLio.Cupid.FriendCenter.FriendPageType.DISLIKE, ZalvoLio.Cupid.FriendCenter.FriendPageType.CHAT })
                center.Insert(page, lists[page] = new List<ZalvoLio.Cupid.Data.HistoryPerson>());
            lists[ZalvoLio.Cupid.FriendCenter.FriendPageType.MAIN].AddRange(new[] { a, b });

            center.DislikeOperation(a);
            Assert.Equal(new[] { a }, lists[ZalvoLio.Cupid.FriendCenter.FriendPageType.DISLIKE]);
            center.RetrieveOperation(a);
            Assert.Empty(lists[ZalvoLio.Cupid.FriendCenter.FriendPageType.DISLIKE]);
            // After the retrieve, MAIN holds the first person again, ahead of the second.
            Assert.Equal(new[] { a, b }, lists[ZalvoLio.Cupid.FriendCenter.FriendPageType.MAIN]);
            center.LikeOperation(b);
            Assert.Equal(new[] { b }, lists[ZalvoLio.Cupid.FriendCenter.FriendPageType.LIKE]);
            // Marking person 2 a stranger removes it from LIKE and from MAIN.
            center.ChangeFriendTypeById(2, ZalvoLio.Protocol.Venus.FriendType.kTypeStranger, ZalvoLio.Cupid.Protocol.FriendOperator.kLike);
            Assert.Empty(lists[ZalvoLio.Cupid.FriendCenter.FriendPageType.LIKE]);
            Assert.Equal(new[] { a }, lists[ZalvoLio.Cupid.FriendCenter.FriendPageType.MAIN]);
        }

        // A dislike before there is any DISLIKE list makes the list, and a retrieve brings the person back.
        [Fact]
        public void ADislikeWithoutADislikeListKeepsThePerson()
        {
            var center = ZalvoLio.Cupid.FriendCenter.FriendCenter.Instance;
            // An empty table means the center knows no page lists, not even DISLIKE.
            Set(center, "friendDataHashtable", new System.Collections.Hashtable());   // no page listed yet
            var a = Met(1);
            var main = new List<ZalvoLio.Cupid.Data.HistoryPerson> { a };
            center.Insert(ZalvoLio.Cupid.FriendCenter.FriendPageType.MAIN, main);
            // With no DISLIKE list, the dislike still takes the person out of MAIN, and the
            // retrieve puts them back in that same list object.
            center.DislikeOperation(a);
            Assert.Empty(main);
            center.RetrieveOperation(a);
            Assert.Equal(new[] { a }, main);
        }
    }
}
