using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;
using ZalvoLio.Data;
using ZalvoLio.DataPresentation;
using ZalvoLio.Layout;
using ZalvoLio.StateManagement;
using static ZalvoLio.Tests.Running;

namespace ZalvoLio.Tests
{
    // Data model load and commit through DataStorage; view model to view binding; list views.
    [Collection("engine")]
    public class DataTests
    {
        // A model whose storages answer as told: null = silent, 0 = success, any other = that error code.
        class Person : DataModel<Person, int>
        {
            public Dictionary<string, int?> answers = new Dictionary<string, int?>();
            public List<string> asked = new List<string>();

            void Answer(DataStorage.Single at, OnSuccess<Person> ok, OnError<Person> err)
            {
                asked.Add(at.name);
                int? a;
                answers.TryGetValue(at.name, out a);
                if (a == 0) ok(this, at);
                else if (a != null) err(this, a.Value, at.name, at);
            }

            public override void LoadFromMemory(OnSuccess<Person> ok, OnError<Person> err) { Answer(DataStorage.Memory, ok, err); }
            public override void LoadFromDatabase(OnSuccess<Person> ok, OnError<Person> err) { Answer(DataStorage.Database, ok, err); }
            public override void LoadFromServer(OnSuccess<Person> ok, OnError<Person> err) { Answer(DataStorage.Server, ok, err); }
            public override void CommitToMemory(OnSuccess<Person> ok, OnError<Person> err) { Answer(DataStorage.Memory, ok, err); }
            public override void CommitToDatabase(OnSuccess<Person> ok, OnError<Person> err) { Answer(DataStorage.Database, ok, err); }
            public override void CommitToServer(OnSuccess<Person> ok, OnError<Person> err) { Answer(DataStorage.Server, ok, err); }
        }

        class Names : ListViewModel
        {
            public List<string> loads = new List<string>();
            public int loadMores;
            public override void Load(DataStorage from) { loads.Add(from.name); }
            public override void LoadMore() { loadMores++; }
            public void Show(DataState s, IEnumerable data = null) { state = s; items = data; }
            public void SetState(DataState s) { state = s; }
            public void SetData(IEnumerable d) { data = d; }
            public void Fail(int code) { TriggerErrorHappened(code, "x"); }
            public void NoMore() { OnNoMoreDataReceived(); }
        }

        class Row : ListItemView { }

        class TestList : ListView
        {
            public List<int> errors = new List<int>();
            public void Bind(ListViewModel m) { dataContext = m; }
            protected override void OnDataContextErrorHappened(int code, string message) { errors.Add(code); }
        }

        class Shell : ListItemShell
        {
            public void Bind(object d) { dataContext = d; }
            public void Launch(Action launch) { TimeToLaunchContentView(launch); }
        }

        class Footer : LoadMoreTrigger
        {
            public int released;
            public void Bind(object d) { dataContext = d; }
            public override void Release() { released++; base.Release(); }
        }

        class Header : RefreshTrigger
        {
            public void Bind(object d) { dataContext = d; }
        }

        class Card : DataShell
        {
            public List<object> synced = new List<object>();
            public List<bool> deployments = new List<bool>();
            public void Bind(object d) { dataContext = d; }
            protected override void SyncWithDataContext(object data) { synced.Add(data); }
            protected override void SyncWithDeployed(bool deployed) { deployments.Add(deployed); }
        }

        // A list view with its structure: scroll view, items container; the factory makes Rows.
        static TestList MakeList()
        {
            var list = Make<TestList>("list");
            var structure = Make<ListViewStructure>("structure", list.transform);
            Set(structure, "m_scrollView", Make<ZalvoLio.Interaction.ScrollView>("scroll", structure.transform));
            Set(structure, "m_itemsContainer", Make<BoxModel>("items", structure.transform));
            Set(list, "m_structure", structure);
            list.createListItemView = (data, index) => Make<Row>("row" + index);
            return list;
        }

        // Any falls back from a failing Memory to Database and stops there; All commits to every storage.
        [Fact]
        public void AnyLoadFallsBackAndAllCommitReachesEveryStorage()
        {
            var p = new Person();
            p.answers["Memory"] = 404;
            p.answers["Database"] = 0;
            var got = new List<string>();
            p.Load(DataStorage.Any, (d, from) => got.Add("ok " + from.name), (d, c, m, from) => got.Add("error " + c));
            Assert.Equal(new[] { "ok Database" }, got);
            Assert.Equal(new[] { "Memory", "Database" }, p.asked);

            p.asked.Clear();
            p.answers["Server"] = 0;
            ((DataModel)p).Commit(DataStorage.All);
            p.asked.Sort();
            Assert.Equal(new[] { "Database", "Memory", "Server" }, p.asked);
        }

        // Data model rules: only the last storage's error reaches the caller; a second report from a storage is
        // ignored; a storage that never answers stalls the series.
        [Fact]
        public void SerialLoadReportsLastErrorOnceAndStallsOnSilence()
        {
            var p = new Person();
            p.answers["Memory"] = 1;
            p.answers["Database"] = 2;
            p.answers["Server"] = 3;
            var got = new List<string>();
            p.Load(DataStorage.Any, (d, from) => got.Add("ok"), (d, c, m, from) => got.Add(c + " " + from.name));
            Assert.Equal(new[] { "3 Server" }, got);

            p = new Person();
            p.answers["Database"] = 0;
            p.Load(DataStorage.Any, (d, from) => got.Add("ok"));
            Assert.Equal(new[] { "Memory" }, p.asked);
            Assert.Single(got);
        }

        // JsonData.Set replaces a key, Add refuses an existing one.
        [Fact]
        public void JsonDataSetReplacesAndAddRefuses()
        {
            var j = new ZalvoLio.Data.JsonData();
            j.Set("a", 1);
            j.Set("a", 2);
            Assert.Equal(2, (int)j["a"]);
            Assert.ThrowsAny<ArgumentException>(() => j.Add("a", 3));
        }

        // The view bound to a view model hears its state, data and errors, and no longer hears a model
        // it was rebound away from; a DataShell's own sync gets the data context.
        [Fact]
        public void ViewHearsBoundModelOnly()
        {
            PlayerLoop.Reset();
            var list = MakeList();
            var added = new List<int>();
            list.listItemViewsAdded += views => added.Add(views.Count);
            var first = Make<Names>("first");
            var second = Make<Names>("second");
            list.Bind(first);
            list.Bind(second);
            first.Fail(7);
            first.Show(DataState.Loaded, new[] { "a" });
            second.Fail(9);
            second.Show(DataState.Loaded, new[] { "b", "c" });
            Assert.Equal(new[] { 9 }, list.errors);
            Assert.Equal(2, added[added.Count - 1]);

            var card = Make<Card>("card");
            card.Bind("data");
            Assert.Equal(new object[] { "data" }, card.synced);
            Assert.Empty(PlayerLoop.Exceptions);
        }

        // View model rules: setters fire only on a change, Trigger fires always, an error leaves state and data.
        [Fact]
        public void ViewModelFiresOnChangeOnly()
        {
            PlayerLoop.Reset();
            var m = Make<Names>("m");
            var seen = new List<string>();
            m.stateChanged += (a, b, t) => seen.Add(a + ">" + b);
            m.dataChanged += (a, b, t) => seen.Add("data");
            var data = new[] { "a" };
            m.SetState(DataState.Loading);
            m.SetState(DataState.Loading);
            m.SetData(data);
            m.SetData(data);
            m.Fail(1);
            Assert.Equal(new[] { "Null>Loading", "data" }, seen);
            Assert.Equal(DataState.Loading, m.state);
            Assert.Same(data, m.data);
        }

        // A DataShell deploys on a trigger enter and undeploys on exit, once per real change.
        [Fact]
        public void ShellDeploysOnRealChange()
        {
            PlayerLoop.Reset();
            var card = Make<Card>("card");
            card.gameObject.SendMessage("OnTriggerEnter", (Collider)null);
            card.gameObject.SendMessage("OnTriggerEnter", (Collider)null);
            card.gameObject.SendMessage("OnTriggerExit", (Collider)null);
            Assert.Equal(new[] { true, false }, card.deployments);
        }

        // A list view bound to a loaded model makes one item view per element, in its items container,
        // each with the list view and its element.
        [Fact]
        public void ListMakesOneItemViewPerElement()
        {
            PlayerLoop.Reset();
            var list = MakeList();
            var model = Make<Names>("model");
            list.Bind(model);
            model.SetState(DataState.Loading);
            model.SetData(new[] { "a", "b", "c" });
            Assert.Empty(list.GetComponentsInChildren<Row>());
            model.SetState(DataState.Loaded);
            PlayerLoop.RunFrame();

            var rows = list.GetComponentsInChildren<Row>();
            Assert.Equal(new object[] { "a", "b", "c" }, Array.ConvertAll(rows, r => r.dataContext));
            Assert.All(rows, r => Assert.Same(list, r.listView));
            Assert.All(rows, r => Assert.Equal("items", r.transform.parent.name));
            Assert.Empty(PlayerLoop.Exceptions);
        }

        // List item lifecycle: keepActive holds an item active, PrepareForReuse hides the others.
        [Fact]
        public void ItemActivenessFollowsKeepActive()
        {
            PlayerLoop.Reset();
            var row = Make<Row>("row");
            row.active = true;
            var kept = Make<Row>("kept");
            kept.active = true;
            kept.keepActive = true;
            row.PrepareForReuse();
            kept.PrepareForReuse();
            Assert.False(row.gameObject.activeSelf);
            Assert.True(kept.gameObject.activeSelf);
        }

        // A shell builds its content from the prefab only at launch time, under itself, with its data.
        [Fact]
        public void ShellBuildsContentAtLaunch()
        {
            PlayerLoop.Reset();
            var prefab = Make<Row>("content");
            var shell = Make<Shell>("shell");
            Set(shell, "m_contentViewPrefab", prefab);
            shell.Bind("data");
            Assert.Empty(shell.GetComponentsInChildren<Row>(true));
            int launched = 0;
            shell.Launch(() => launched++);

            var content = shell.GetComponentsInChildren<Row>(true);
            Assert.Single(content);
            Assert.Equal("data", content[0].dataContext);
            Assert.True(content[0].keepActive);
            Assert.Equal(1, launched);
        }

        // The load-more footer asks for more when shown, follows the model's state, and is released
        // when destroyed.
        [Fact]
        public void FooterLoadsMoreAndFollowsState()
        {
            PlayerLoop.Reset();
            var model = Make<Names>("model");
            var footer = Make<Footer>("footer");
            footer.Bind(model);
            PlayerLoop.RunFrame();
            Assert.True(model.loadMores >= 1);
            var manager = footer.GetComponent<StateManager>();
            Assert.Equal(StateNames.Idle, manager.state);

            model.SetState(DataState.Loading);
            Assert.Equal(StateNames.Visible, manager.state);
            model.SetState(DataState.Failed);
            Assert.Equal(StateNames.Failed, manager.state);
            model.NoMore();
            Assert.Equal(StateNames.Gone, manager.state);

            UnityEngine.Object.Destroy(footer.gameObject);
            PlayerLoop.RunFrame();
            Assert.Equal(1, footer.released);
            Assert.Empty(PlayerLoop.Exceptions);
        }

        // Pulling the header past its height arms the refresh; letting go reloads the model from the server.
        [Fact]
        public void PullToRefreshReloadsFromServer()
        {
            PlayerLoop.Reset();
            var list = MakeList();
            var model = Make<Names>("model");
            var header = Make<Header>("header");
            header.listView = list;
            header.Bind(model);
            PlayerLoop.RunFrame();
            var manager = header.GetComponent<StateManager>();

            header.deviation = -1000f;
            Assert.Equal(StateNames.Refresh, manager.state);
            list.scrollView.onDragFinished();
            Assert.Equal(new[] { "Server" }, model.loads);

            model.SetState(DataState.Loading);
            Assert.Equal(StateNames.LoadingNewData, manager.state);
            model.SetState(DataState.Loaded);
            Assert.Equal(StateNames.Idle, manager.state);
            Assert.Empty(PlayerLoop.Exceptions);
        }
    }
}
