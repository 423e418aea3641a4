using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;
using ZalvoLio.Interaction;
using ZalvoLio.Layout;
using ZalvoLio.Layouting;
using ZalvoLio.Navigation;
using static ZalvoLio.Tests.Running;

namespace ZalvoLio.Tests
{
    // Navigation (navigator history and shifts, hyperlinks, back triggers, navigation bar, tab bar, page events);
    // layout (deprecated box model and linear layout, flow layout, tab buttons).
    [Collection("engine")]
    public class NavigationLayoutTests
    {
        static GameObject Child(GameObject parent, string name)
        {
            var go = new GameObject(name);
            go.transform.parent = parent.transform;
            return go;
        }

        static Page NewPage(GameObject parent, string id)
        {
            var page = Child(parent, id).AddComponent<Page>();
            page.id = id;
            return page;
        }

        // A navigator (inactive until the test activates it) whose start visit is a page already under it.
        internal static Navigator NewNavigator(out Page start)
        {
            var go = new GameObject("nav");
            go.SetActive(false);
            var nav = go.AddComponent<Navigator>();
            Set(nav, "m_translationContainer", Child(go, "pages").AddComponent<LinearLayout>());
            start = NewPage(go, "a_view");
            Set(nav, "m_startVisit", new Visit(start));
            return nav;
        }

        class Accessory : PageAccessory
        {
            public List<string> log = new List<string>();
            public override void TriggerShiftIn() { log.Add("in"); }
            public override void TriggerShiftOut() { log.Add("out"); }
            protected override void OnPageChanged(Page originalValue, Page newValue, object tag = null, ShiftMode shiftMode = ShiftMode.Translatory) { log.Add("page:" + (newValue ? newValue.id : "none")); }
        }

        class ClickRecorder : ZalvoLio.Interaction.EventHandler
        {
            public GameObject trigger;
            public override void OnClickBubbling(EventContext eventContext) { trigger = eventContext.trigger; }
        }

        // A hyperlink loads its page from Resources and the navigator shifts to it; the back trigger in
        // that page returns to the first page, and the first page's event trigger hears each shift.
        [Fact]
        public void HyperLinkGoesToALoadedPageAndBackTriggerReturns()
        {
            PlayerLoop.Reset();
            var prefab = new GameObject("b_view");
            prefab.AddComponent<Page>().id = "b_view";
            Child(prefab, "back").AddComponent<BackTrigger>();
            Resources.Register("Pages/b_view", prefab);
            Page a;
            Navigator nav = NewNavigator(out a);
            Set(Child(a.gameObject, "link").AddComponent<HyperLink>(), "m_target", "Pages/b_view");
            var heard = new List<string>();
            var events = a.gameObject.AddComponent<PageEventTrigger>();
            events.onPageShiftedIn = new List<EventDelegate> { new EventDelegate(() => heard.Add("in")) };
            events.onPageShiftedOut = new List<EventDelegate> { new EventDelegate(() => heard.Add("out")) };
            nav.gameObject.SetActive(true);
            PlayerLoop.RunFrame();

            UICamera.Click(a.transform.Find("link").gameObject);
            Page b = nav.GetComponentInChildren<BackTrigger>().GetComponentInParent<Page>();
            Assert.Equal("b_view", b.id);
            Assert.Single(nav.backVisits);
            Assert.False(a.gameObject.activeSelf);

            UICamera.Click(b.transform.Find("back").gameObject);
            Assert.Empty(nav.backVisits);
            Assert.True(a.gameObject.activeSelf);
            Assert.False(b.gameObject.activeSelf);
            Assert.Equal(new[] { "in", "out", "in" }, heard);
            Assert.Empty(PlayerLoop.Exceptions);
        }

        // A page opened over another as a modal (fade) pauses it, and its back trigger resumes it: the settings
        // page sinks its panel while covered and raises it back.
        [Fact]
        public void BackFromAModalPageResumesThePageItPaused()
        {
            PlayerLoop.Reset();
            Page a;
            Navigator nav = NewNavigator(out a);
            var settings = Child(nav.gameObject, "settings").AddComponent<ZalvoLio.Venus.SettingPage>();
            var panel = settings.gameObject.AddComponent<UIPanel>();
            settings.gameObject.AddComponent<UIWidget>();
            panel.depth = 7;
            Page modal = NewPage(nav.gameObject, "modal");
            Child(modal.gameObject, "back").AddComponent<BackTrigger>();
            nav.gameObject.SetActive(true);
            PlayerLoop.RunFrame();

            nav.Goto(settings);
            nav.Goto(modal, null, true, null, ShiftMode.FadeInFadeOut);
            Assert.Equal(-93, panel.depth);
            UICamera.Click(modal.transform.Find("back").gameObject);
            Assert.Equal(7, panel.depth);
            Assert.True(settings.gameObject.activeSelf);
            Assert.False(modal.gameObject.activeSelf);
            Assert.Empty(PlayerLoop.Exceptions);
        }

        // Going to a path whose leaf is a page in history trims the history back to it instead of loading;
        // Back beyond the history goes to the oldest visit; a visit's data reaches its page's dataChanged.
        [Fact]
        public void HistoryIsReusedByPathAndBackStopsAtTheOldestVisit()
        {
            PlayerLoop.Reset();
            Page a;
            Navigator nav = NewNavigator(out a);
            Page b = NewPage(nav.gameObject, "b_view"), c = NewPage(nav.gameObject, "c_view");
            object data = null;
            b.dataChanged += (from, to, tag) => data = to;
            nav.gameObject.SetActive(true);
            PlayerLoop.RunFrame();

            nav.Goto(b, "payload");
            nav.Goto(c);
            Assert.Equal("payload", data);
            Assert.Equal(2, nav.backVisits.Count);
            nav.Goto("Pages/b_view");
            Assert.Single(nav.backVisits);
            Assert.True(b.gameObject.activeSelf);
            Assert.False(c.gameObject.activeSelf);

            nav.Goto(c);
            nav.Back(5);
            Assert.Empty(nav.backVisits);
            Assert.True(a.gameObject.activeSelf);
            Assert.False(c.gameObject.activeSelf);
        }

        // A new header shifts the old one out and moves into the header container; a replaced footer
        // is detached from its page.
        [Fact]
        public void HeaderAndFooterShiftIntoTheirContainers()
        {
            PlayerLoop.Reset();
            Page a;
            Navigator nav = NewNavigator(out a);
            var headers = Child(nav.gameObject, "header").AddComponent<BoxModel>();
            Set(nav, "m_headerContainer", headers);
            var first = Child(a.gameObject, "first").AddComponent<Accessory>();
            var second = Child(a.gameObject, "second").AddComponent<Accessory>();
            var footer = Child(a.gameObject, "footer").AddComponent<Accessory>();
            nav.gameObject.SetActive(true);

            nav.pageHeader = first; // already the header found in Awake
            nav.pageHeader = second;
            Assert.Equal(new[] { "out" }, first.log);
            Assert.Equal(new[] { "in" }, second.log);
            Assert.Same(headers.transform, second.transform.parent);

            footer.page = a;
            nav.pageFooter = footer;
            nav.pageFooter = null;
            Assert.Equal(new[] { "page:a_view", "in", "page:none", "out" }, footer.log);
        }

        // The bar moves its title past the back button, writes the page's title into its label, and
        // shows the back button only while the navigator has history.
        [Fact]
        public void NavigationBarFollowsTitleAndHistory()
        {
            PlayerLoop.Reset();
            Page a;
            Navigator nav = NewNavigator(out a);
            Page b = NewPage(nav.gameObject, "b_view");
            var barObject = Child(a.gameObject, "bar");
            barObject.AddComponent<BoxModel>();
            var bar = barObject.AddComponent<NavigationBar>();
            var left = Child(barObject, "left");
            left.AddComponent<UIWidget>();
            left.AddComponent<FlowLayout>();
            var back = Child(left, "back");
            back.AddComponent<BoxModel>().margin = new BoxModel.Border(12, 0, 0, 0);
            var title = Child(barObject, "title");
            title.AddComponent<BoxModel>();
            Set(bar, "m_leftColumn", left.transform);
            Set(bar, "m_titleLabel", Child(title, "label").AddComponent<UILabel>());
            Set(bar, "m_backButton", back.AddComponent<UIButton>());
            nav.gameObject.SetActive(true);
            PlayerLoop.RunFrame();
            Assert.Equal(12f, title.transform.localPosition.x);

            var shown = Child(barObject, "shown").AddComponent<UILabel>();
            bar.titleLabelAlt = shown;
            bar.page = a;
            a.title = "Hello";
            Assert.Equal("Hello", shown.text);
            Assert.False(back.activeSelf);

            nav.Goto(b, null, true, null, ShiftMode.FadeInFadeOut);
            bar.page = b;
            Assert.True(back.activeSelf);
            Assert.Empty(PlayerLoop.Exceptions);
        }

        // Clicking a tab item selects it, unselects the previous one and goes to the item's destination.
        [Fact]
        public void TabBarSelectsTheClickedItemAndGoesToItsPage()
        {
            PlayerLoop.Reset();
            Page a;
            Navigator nav = NewNavigator(out a);
            Page b = NewPage(nav.gameObject, "b_view");
            var bar = Child(a.gameObject, "tabs").AddComponent<TabBar>();
            var first = Child(bar.gameObject, "first").AddComponent<TabBarItem>();
            var second = Child(bar.gameObject, "second").AddComponent<TabBarItem>();
            first.destination = new Visit(a);
            second.destination = new Visit(b);
            var changes = new List<string>();
            bar.selectedItemChanged += (from, to, tag) => changes.Add((from ? from.name : "-") + ">" + to.name);
            nav.gameObject.SetActive(true);
            PlayerLoop.RunFrame();

            UICamera.Click(first.gameObject);
            UICamera.Click(second.gameObject);
            Assert.Equal(new[] { "->first", "first>second" }, changes);
            Assert.False((bool)typeof(TabBarItem).GetField("m_selected", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(first));
            Assert.True(b.gameObject.activeSelf);
            Assert.False(a.gameObject.activeSelf);
            Assert.Empty(PlayerLoop.Exceptions);
        }

        // A child's resize reaches its linear layout parent, which places it at its gravity point, an
        // NGUI click on the box bubbles to the event handler beside it, and a layout-ready callback runs.
        [Fact]
        public void LinearLayoutRelaysOutOnAChildResizeAndBubblesClicks()
        {
            PlayerLoop.Reset();
            var rowObject = new GameObject("row");
            rowObject.AddComponent<UIWidget>().SetDimensions(100, 40);
            var row = NewRow(rowObject);
            row.gravitiy = UIWidget.Pivot.BottomRight;
            var cell = Child(rowObject, "cell");
            var widget = cell.AddComponent<UIWidget>();
            widget.SetDimensions(30, 10);
            cell.AddComponent<DeprecatedBoxModel>();
            var recorder = cell.AddComponent<ClickRecorder>();
            Child(rowObject, "marker");   // nothing to size: left out
            PlayerLoop.RunFrame();
            Assert.Equal(new Vector3(50, -20, 0), cell.transform.localPosition);

            row.gravitiy = UIWidget.Pivot.TopLeft;
            widget.width = 20;
            PlayerLoop.RunFrame();
            Assert.Equal(new Vector3(-50, 20, 0), cell.transform.localPosition);

            UICamera.Click(cell);
            Assert.Same(cell, recorder.trigger);
            bool ready = false;
            cell.GetComponent<DeprecatedBoxModel>().RunOnLayoutReady(() => ready = true);   // queued so soon after its start
            PlayerLoop.RunFrames(4);
            Assert.True(ready);
            Assert.Empty(PlayerLoop.Exceptions);
        }

        // A child marked skipLayout keeps its place, and a box without linkage raises no change events.
        [Fact]
        public void SkippedChildrenAndUnlinkedBoxesAreLeftAlone()
        {
            PlayerLoop.Reset();
            var rowObject = new GameObject("row");
            rowObject.AddComponent<UIWidget>().SetDimensions(100, 40);
            var row = NewRow(rowObject);
            var cell = Child(rowObject, "cell");
            cell.AddComponent<UIWidget>().SetDimensions(30, 10);
            cell.AddComponent<DeprecatedBoxModel>().skipLayout = true;
            cell.transform.localPosition = new Vector3(7, 7, 0);
            row.linkageEnabled = false;
            int changes = 0;
            row.OnWidthChanged += (from, to, tag) => changes++;
            PlayerLoop.RunFrame();
            rowObject.GetComponent<UIWidget>().width = 60;
            PlayerLoop.RunFrame();
            row.linkageEnabled = true;
            row.Layout();

            Assert.Equal(0, changes);
            Assert.Equal(new Vector3(7, 7, 0), cell.transform.localPosition);
        }

        // Children go on a line until the next one would pass the layout's width, then wrap; at maxLine
        // the rest follow the last child on the same line.
        [Fact]
        public void FlowLayoutWrapsChildrenPastItsWidth()
        {
            PlayerLoop.Reset();
            var go = new GameObject("flow");
            go.SetActive(false);
            go.AddComponent<UIWidget>().SetDimensions(100, 100);
            var flow = go.AddComponent<FlowLayout>();
            flow.verticalGap = 5;
            flow.maxLine = 2;
            flow.gravity = FlowGravity.Top;
            for (int i = 0; i < 5; i++)
                Child(go, "c" + i).AddComponent<UIWidget>().SetDimensions(40, 20);
            go.SetActive(true);
            PlayerLoop.RunFrame();

            Assert.Equal(80f, flow.contentWidth);
            Assert.Equal(25f, flow.contentHeight);
            Assert.Equal(20f, go.transform.Find("c2").localPosition.y);   // the child that wraps opens the second line
            Assert.Equal(new Vector3(40, 20, 0), go.transform.Find("c4").localPosition);
            Assert.Empty(PlayerLoop.Exceptions);
        }

        // Selecting a tab shows its panel in the panel container and pushes the other panels back.
        [Fact]
        public void TabControlSwitchesPanels()
        {
            PlayerLoop.Reset();
            var root = new GameObject("root");
            var control = Child(root, "tab_control_container").AddComponent<TabControl>();
            control.tabPanelContainer = Child(root, "panels");
            control.tabButtonContainer = Child(root, "buttons");
            TabButton first = Tab(control, "first"), second = Tab(control, "second");

            control.SetSelectIndex(1);
            Assert.Same(second, control.activeTabButton);
            Assert.True(second.tabPanel.activeSelf);
            Assert.Same(control.tabPanelContainer.transform, second.tabPanel.transform.parent);
            Assert.Equal(-999, first.tabPanel.GetComponent<BoxModel>().depthOffset);

            UICamera.Click(first.gameObject);
            Assert.True(first.tabPanel.activeSelf);
            Assert.Equal(3, first.tabPanel.GetComponent<BoxModel>().depthOffset);   // the shown panel takes its depth back
            Assert.Equal(-999, second.tabPanel.GetComponent<BoxModel>().depthOffset);
        }

        // Unity's serializer fills the margin and padding of a box; here the test does.
        static DeprecatedLinearLayout NewRow(GameObject go)
        {
            var row = go.AddComponent<DeprecatedLinearLayout>();
            row.margin = new DeprecatedBoxModel.Border();
            row.padding = new DeprecatedBoxModel.Border();
            return row;
        }

        static TabButton Tab(TabControl control, string name)
        {
            var button = Child(control.tabButtonContainer, name).AddComponent<TabButton>();
            button.tabPanel = new GameObject(name + "_panel");
            button.tabPanel.AddComponent<BoxModel>().depthOffset = 3;
            button.tabPanel.SetActive(false);
            return button;
        }
    

        // R (RealtimeLayout demo): a click tweens the box's height to the target.
        [Fact]
        public void AdjustHeightOnClickTweensTheBoxHeight()
        {
            var stand = StartWithServer();
            try
            {
                var box = Make<BoxModel>("box");
                var widget = box.GetComponent<UIWidget>();
                widget.height = 100;
                Set(box, "m_widget", widget);
                box.gameObject.AddComponent<ZalvoLio.RealtimeLayout.Demo.AdjustHeightOnClick>().targetHeight = 150;
                UICamera.Click(box.gameObject);
                RunUntil(() => widget.height == 150);
            }
            finally { Stop(stand); }
        }
    }
}
