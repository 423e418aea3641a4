/*
 * Tests for the framework's state management, event bus, reparenting, selection, panels, pacing,
 * FPS, collision, tweening, recycling and button components, run in the shared "engine" xUnit
 * collection so they do not run in parallel with the data tests. Most tests reset PlayerLoop,
 * build GameObjects by hand and write private serialized fields through the Set helper. They then
 * either drive frames with PlayerLoop.RunFrame or RunFrames, or simulate NGUI input with
 * UICamera.Click and Press. Static state such as EventBus handlers, UICamera.genericEventHandler
 * and the ObjectRepository fields is put back afterwards, by unsubscribing or in finally blocks,
 * so later tests start from it unset.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;
using ZalvoLio.Collision;
using ZalvoLio.Events;
using ZalvoLio.Layout;
using ZalvoLio.ObjectRecycle;
using ZalvoLio.PaceControl;
using ZalvoLio.Performance;
using ZalvoLio.StateManagement;
using ZalvoLio.Tweening;
using ZalvoLio.Utilities;
using static ZalvoLio.Tests.Running;

namespace ZalvoLio.Tests
{
    // State manager and reactors; EventBus, reparenting, selection, panels, pacing, FPS, collisions, tween
    // forwarding; object recycling; the app-wide button.
    [Collection("engine")]
    public class FrameworkTests
    {
        /// <summary>
        /// Builds a reactor description that sets the target's active flag when the manager enters
        /// the given state; hasValue marks the optional active value as given, next to value
        /// itself.
        /// </summary>
        static GameObjectStateReactor.GameObjectStateDecription Active(string state, bool active)
        {
            var d = new GameObjectStateReactor.GameObjectStateDecription { stateName = state };
            d.active.hasValue = true;
            d.active.value = active;
            return d;
        }

        // A click toggles the state, the handlers see it and the reactor on the object applies it.
        [Fact]
        public void ClickTogglesStateAndReactorsApplyIt()
        {
            PlayerLoop.Reset();
            var go = new GameObject("toggle");
            go.AddComponent<BoxCollider>();
            var target = new GameObject("target");
            var manager = go.AddComponent<StateManager>();
            var reactor = go.AddComponent<GameObjectStateReactor>();
            Set(reactor, "m_gameObject", target);
            // Pressed makes the target active and Normal makes it inactive, so each toggle shows
            // up in target.activeSelf.
            Set(reactor, "m_gameObjectStateDecriptions", new List<GameObjectStateReactor.GameObjectStateDecription> { Active("Pressed", true), Active("Normal", false) });
            var seen = new List<string>();
            // The handler also reads manager.state, which shows that the new state is already
            // stored when stateChanged fires.
            manager.stateChanged += (from, to, tag) => seen.Add(from + ">" + to + ":" + manager.state);
            manager.clickToToggle = true;

            // Starting with no state, the first click goes to Normal; the second click goes Normal
            // to Pressed, and the Pressed description turns the target back on.
            UICamera.Click(go);
            Assert.Equal("Normal", manager.state);
            Assert.False(target.activeSelf);
            UICamera.Click(go);
            Assert.True(target.activeSelf);
            // The first entry begins with ">" because the old state is unset and a null string
            // concatenates as empty.
            Assert.Equal(new[] { ">Normal:Normal", "Normal>Pressed:Pressed" }, seen);
            Assert.Empty(PlayerLoop.Exceptions);
        }

        [Fact]
        public void StateRaisesOnlyOnChangeAndTogglingNeedsTheFlag()
        {
            PlayerLoop.Reset();
            var go = new GameObject("toggle");
            var collider = go.AddComponent<BoxCollider>();
            var manager = go.AddComponent<StateManager>();
            int raised = 0;
            manager.stateChanged += (from, to, tag) => raised++;
            // Assigning the same value twice raises stateChanged once, since only a real change
            // fires.
            manager.state = "A";
            manager.state = "A";
            Assert.Equal(1, raised);

            // With clickToToggle off, the test expects the click to leave the state at "A" and the
            // collider disabled.
            manager.clickToToggle = false;
            UICamera.Click(go);
            Assert.False(collider.enabled);
            Assert.Equal("A", manager.state);
            manager.clickToToggle = true;
            // Once the flag is on, a click from a state outside the toggle pair lands on Normal.
            UICamera.Click(go);
            Assert.Equal("Normal", manager.state);
        }

        // Lifecycle events reach their subscribers until they remove themselves.
        [Fact]
        public void EventBusTriggersReachSubscribers()
        {
            int forwarded = 0;
            Action handler = () => forwarded++;
            // Only the middle trigger counts: the first comes before subscribing, BecomeActive is
            // another event, and the last comes after removal. Removing the handler also keeps the
            // static bus from carrying it into later tests.
            EventBus.TriggerApplicationForwarded();
            EventBus.applicationForwarded += handler;
            EventBus.TriggerApplicationForwarded();
            EventBus.TriggerApplicationBecomeActive();
            EventBus.applicationForwarded -= handler;
            EventBus.TriggerApplicationForwarded();
            Assert.Equal(1, forwarded);
        }

        [Fact]
        public void ReparentingPlacesAndOrdersChildren()
        {
            PlayerLoop.Reset();
            var parent = new GameObject("parent");
            var a = new GameObject("a");
            var b = new GameObject("b");
            var c = new GameObject("c");
            var d = new GameObject("d");
            a.transform.localPosition = new Vector3(5, 5, 5);
            a.transform.localScale = new Vector3(2, 2, 2);
            // AppendChild resets the child's local transform: position 5,5,5 becomes zero and
            // scale 2 becomes one.
            parent.AppendChild(a);
            Assert.Equal(Vector3.zero, a.transform.localPosition);
            Assert.Equal(Vector3.one, a.transform.localScale);

            parent.AppendChild(b);
            // Anchor first, new child second. Trace: [a,b], then c before b gives [a,c,b], then d
            // after a gives [a,d,c,b], then index 9 lies past the end and e is expected last.
            parent.InsertChildBeforeAnchor(b, c);
            parent.InsertChildAfterAnchor(a, d);
            parent.InsertChildAtIndex(9, new GameObject("e"));
            var names = new List<string>();
            foreach (Transform t in parent.transform) names.Add(t.name);
            Assert.Equal(new[] { "a", "d", "c", "b", "e" }, names);

            var found = new GameObject("PageHeader").AddComponent<BoxCollider>();
            // The component sits on a grandchild under c, so FindComponentByName has to search
            // below direct children; an unknown name yields null.
            c.AppendChild(found.gameObject);
            Assert.Same(found, parent.transform.FindComponentByName<BoxCollider>("PageHeader"));
            Assert.Null(parent.transform.FindComponentByName<BoxCollider>("PageFooter"));
        }

        // An NGUI selection under the recognizer selects its observer and unselects the others.
        [Fact]
        public void SelectionReachesTheSelectedObserverOnly()
        {
            PlayerLoop.Reset();
            var root = new GameObject("root");
            root.AddComponent<HierarchicalSelectionRecognizer>();
            var a = new GameObject("a").AddComponent<HierarchicalSelectionObserver>();
            var b = new GameObject("b").AddComponent<HierarchicalSelectionObserver>();
            root.AppendChildren(a.gameObject, b.gameObject);
            var log = new List<string>();
            a.Selected += () => log.Add("a+");
            a.Unselected += () => log.Add("a-");
            b.Selected += () => log.Add("b+");
            b.Unselected += () => log.Add("b-");
            // genericEventHandler is static, so the finally block clears it even if Press throws;
            // otherwise later tests would route input to this root.
            UICamera.genericEventHandler = root;
            try
            {
                UICamera.Press(b.gameObject, true);
            }
            finally
            {
                UICamera.genericEventHandler = null;
            }
            // The other observer is unselected before the pressed one is selected.
            Assert.Equal(new[] { "a-", "b+" }, log);
            Assert.Empty(PlayerLoop.Exceptions);
        }

        [Fact]
        public void PanelAssistantSettlesDepthsOnStart()
        {
            PlayerLoop.Reset();
            var go = new GameObject("panel");
            var panel = go.AddComponent<UIPanel>();
            var child = new GameObject("child").AddComponent<UIPanel>();
            go.AppendChild(child.gameObject);
            panel.depth = 3;
            child.depth = 1;
            var assistant = go.AddComponent<UIPanelAssistant>();
            // With absolute 10 and relative 2, the test expects the panel carrying the assistant
            // at 12 and the child panel at 10, whatever their depths were before the first frame.
            Set(assistant, "m_absoluteDepth", 10);
            Set(assistant, "m_relativeDepth", 2);
            PlayerLoop.RunFrame();
            Assert.Equal(12, panel.depth);
            Assert.Equal(10, child.depth);
        }

        [Fact]
        public void ActionRunsOnTheRequestedFrame()
        {
            PlayerLoop.Reset();
            new GameObject("runner").AddComponent<ActionRunner>();
            int ran = 0;
            // The action is asked for three frames ahead: after two frames it has not run, and
            // after four it has run exactly once.
            ActionRunner.OnNextFewFrame(3, () => ran++);
            PlayerLoop.RunFrames(2);
            Assert.Equal(0, ran);
            PlayerLoop.RunFrames(2);
            Assert.Equal(1, ran);
        }

        [Fact]
        public void FpsDisplayerCountsFramesPerSecond()
        {
            PlayerLoop.Reset();
            var fps = new GameObject("fps").AddComponent<FPSDisplayer>();
            // Seventy frames take the FPS counter past its first one-second window at the loop's
            // frame step, so a measured value near 60 is stored.
            PlayerLoop.RunFrames(70);
            Assert.InRange(Get<int>(fps, "fps"), 59, 61);
        }

        [Fact]
        public void TriggerMessagesReachTheirActions()
        {
            PlayerLoop.Reset();
            var go = new GameObject("body");
            var other = new GameObject("other").AddComponent<BoxCollider>();
            var handler = go.AddComponent<CollisionEventHandler>();
            var log = new List<string>();
            // Only the enter action is set, so the exit message must reach the handler without
            // adding anything or throwing.
            handler.onTriggerEnter = c => log.Add("enter " + c.name);
            go.SendMessage("OnTriggerEnter", other);
            go.SendMessage("OnTriggerExit", other);
            Assert.Equal(new[] { "enter other" }, log);
            Assert.Empty(PlayerLoop.Exceptions);
        }

        [Fact]
        public void TweenStepsReachOnUpdate()
        {
            PlayerLoop.Reset();
            var tween = new GameObject("tween").AddComponent<ZalvoLio.UITweener>();
            tween.duration = 0.5f;
            var factors = new List<float>();
            var finished = new List<bool>();
            tween.onUpdate = (factor, isFinished) => { factors.Add(factor); finished.Add(isFinished); };
            // A 0.5 second tween at about 60 frames per second gives about 30 updates. The last
            // factor is exactly 1 and isFinished is true only on that last call, so IndexOf finds
            // it at the end. The ten extra frames add no further calls.
            PlayerLoop.RunFrames(40);
            Assert.InRange(factors.Count, 29, 31);
            Assert.Equal(1f, factors[factors.Count - 1]);
            Assert.Equal(factors.Count - 1, finished.IndexOf(true));
            Assert.True(factors.TrueForAll(f => f > 0f && f <= 1f));
        }

        [Fact]
        public void TweenMarginMovesTheBoxModelMargin()
        {
            PlayerLoop.Reset();
            // The test never adds a BoxModel, so the GetComponent calls below rely on
            // TweenMargin's object already having one.
            var tween = new GameObject("margin").AddComponent<TweenMargin>();
            tween.from = new BoxModel.Border(0, 0, 0, 0);
            tween.to = new BoxModel.Border(10, 20, 30, 40);
            tween.duration = 0.5f;
            // Fifteen frames is about half of the 0.5 second duration, so the top margin is
            // checked within a middle band. After 35 frames in total the whole border equals to.
            PlayerLoop.RunFrames(15);
            Assert.InRange(tween.GetComponent<BoxModel>().margin.top, 15, 25);
            PlayerLoop.RunFrames(20);
            Assert.Equal(new BoxModel.Border(10, 20, 30, 40), tween.GetComponent<BoxModel>().margin);
            Assert.Empty(PlayerLoop.Exceptions);
        }

        // A mounter puts an active copy of its prefab under its own parent and holds its slot with a placeholder.
        [Fact]
        public void PrefabMounterMountsACopyUnderTheParent()
        {
            PlayerLoop.Reset();
            var parent = new GameObject("parent");
            var prefab = new GameObject("prefab");
            prefab.SetActive(false);
            var mounter = new GameObject("mounter");
            parent.AppendChild(mounter);
            parent.AppendChild(new GameObject("after"));
            // The mounter is disabled before the component is added so that m_prefab is set before
            // it wakes; re-enabling it starts the mounting.
            mounter.SetActive(false);
            Set(mounter.AddComponent<PrefabMounter>(), "m_prefab", prefab);
            mounter.SetActive(true);
            var names = new List<string>();
            foreach (Transform t in parent.transform) names.Add(t.name + (t.gameObject.activeSelf ? "" : "(off)"));
            // The expected order puts the placeholder right after the mounter and appends the
            // clone last, and every entry is active even though the prefab itself is off.
            Assert.Equal(new[] { "mounter", "prefab placeholder", "after", "prefab(Clone)" }, names);
            Assert.Empty(PlayerLoop.Exceptions);
        }

        [Fact]
        public void RepositoryDestroysOnlyPooledKeysAndParksListedObjects()
        {
            PlayerLoop.Reset();
            var parent = new GameObject("parent");
            var pool = new GameObject("pool");
            var key = new GameObject("key");
            var listed = new GameObject("listed");
            var plain = new GameObject("plain");
            parent.AppendChildren(key, listed, plain);
            // Both repository fields are static, so the finally block restores them to null for
            // later tests.
            ObjectRepository.objectPool = pool.transform;
            ObjectRepository.objects = new Dictionary<GameObject, List<GameObject>> { { key, new List<GameObject> { listed } } };
            try
            {
                // Only an object found in a pool list moves under the pool; plain stays under
                // parent.
                ObjectRepository.SetParentToObjectPool(listed);
                ObjectRepository.SetParentToObjectPool(plain);
                Assert.Same(pool.transform, listed.transform.parent);
                Assert.Same(parent.transform, plain.transform.parent);
                // After ReleaseChildren and one frame, the pool key compares equal to null because
                // Unity destroys it at frame end, while plain survives with no parent.
                ObjectRepository.ReleaseChildren(parent.transform);
                PlayerLoop.RunFrame();
                Assert.True(key == null);
                Assert.False(plain == null);
                Assert.Null(plain.transform.parent);
            }
            finally
            {
                ObjectRepository.objects = null;
                ObjectRepository.objectPool = null;
            }
        }

        // An NGUI click on the button reaches the registered callback with its tag; double taps reach the other one.
        [Fact]
        public void ButtonClickReachesCallbackWithItsTag()
        {
            PlayerLoop.Reset();
            var go = new GameObject("button");
            var button = go.AddComponent<ButtonBehaviour>();
            var got = new List<object>();
            // Onclick fires before OnClickEvent subscribers, both with the tag set by SetTag, and
            // a single click does not reach the double-tap callback.
            button.onClick = tag => got.Add(tag);
            button.SetTag("gift");
            button.OnClickEvent += tag => got.Add("also " + tag);
            button.SetDoubleClickCallBackFuntion(tag => got.Add("double " + tag));
            UICamera.Click(go);
            Assert.Equal(new object[] { "gift", "also gift" }, got);
            got.Clear();
            // The second click follows the first within the same test and is expected to count as
            // a double tap. It reaches the new callback with tag 7 and then the double-tap
            // callback; the OnClickEvent subscriber is not expected this time.
            button.SetCallBackFuntion(tag => got.Add(tag), 7);
            UICamera.Click(go);
            Assert.Equal(new object[] { 7, "double 7" }, got);
        }
    }
}
