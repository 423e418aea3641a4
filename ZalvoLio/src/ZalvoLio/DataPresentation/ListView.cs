/*
 * Shows a ListViewModel as one item view per element inside the structure's items container.
 * OnDataContextChanged unbinds the old model and binds the new one, subscribing to its state, data
 * and error events and syncing at once; later state and data changes sync again.
 * SyncWithDataContextData rebuilds the ordered view list through the createListItemView factory
 * while the model is loaded, reusing any view whose dataContext equals an element and destroying
 * the rest. It then hands listItemViewsAdded the container's item views. Awake takes the object's
 * BoxModel as scroll frame, whose identifier changes re-run SetUpScrollPanel, and OnDestroy drops
 * it; with ExecuteInEditMode these also run in the editor.
 */
namespace ZalvoLio.DataPresentation
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using ZalvoLio.Layout;
    using UnityEngine;

    [RequireComponent(typeof(FrameLayout)), AddComponentMenu("ZalvoLioUi/DataPresentation/ZalvoLio ListView"), ExecuteInEditMode]
    public partial class ListView : DataView<ListViewModel>
    {
        [SerializeField]
        private bool m_vibrationless;

        [SerializeField]
        private bool m_inverseExtending;

        [SerializeField]
        private float m_deviationThreshold;

        [SerializeField]
        private ListViewStructure m_structure;

        [SerializeField]
        private ListItemView[] m_listItemViewPrefabs;

        [SerializeField]
        private ListItemView[] m_topAccessories;

        [SerializeField]
        private ListItemView[] m_bottomAccessories;

        [SerializeField]
        private ListItemView[] m_headers;

        [SerializeField]
        private ListItemView[] m_footers;

        [SerializeField]
        private BoxModel m_emptyViewPrefab;

        [SerializeField]
        private BoxModel m_loadingViewPrefab;

        [NonSerialized]
        private BoxModel m_emptyView;

        [NonSerialized]
        private BoxModel m_loadingView;

        [SerializeField]
        private ListItemView m_firstActiveListItemView;

        [SerializeField]
        private ListItemView m_lastActiveListItemView;

        [SerializeField]
        private ListItemView m_firstVisibleListItemView;

        [SerializeField]
        private ListItemView m_lastVisibleListItemView;

        [SerializeField]
        private bool m_debugLog;

        [SerializeField]
        private bool m_frameEventLog;

        // The item views made for the model's elements, in the elements' order.
        [NonSerialized]
        private List<ListItemView> m_listItemViews = new List<ListItemView>();

        private Action<List<ListItemView>> listItemViewsAddedHandler;
        /// <summary>
        /// Raised after every data sync, also those that changed nothing, with a new list of the
        /// active ListItemView components under the items container.
        /// </summary>
        public event Action<List<ListItemView>> listItemViewsAdded
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.listItemViewsAddedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.listItemViewsAddedHandler -= value;
            }
        }

        public float deviationThreshold
        {
            set
            {
                this.m_deviationThreshold = value;
            }
        }

        protected internal ListViewStructure structure
        {
            get
            {
                return this.m_structure;
            }
            private set
            {
                if (!Equals(value, this.m_structure))
                {
                    this.m_structure = value;
                    this.Refresh();
                }
            }
        }

        public ListItemView firstActiveListItemView
        {
            get
            {
                return this.m_firstActiveListItemView;
            }
            private set
            {
            }
        }

        public ListItemView lastActiveListItemView
        {
            get
            {
                return this.m_lastActiveListItemView;
            }
            private set
            {
            }
        }

        public ListItemView firstVisibleListItemView
        {
            get
            {
                return this.m_firstVisibleListItemView;
            }
            private set
            {
            }
        }

        public ListItemView lastVisibleListItemView
        {
            get
            {
                return this.m_lastVisibleListItemView;
            }
            private set
            {
            }
        }

        /// <summary>
        /// Where an item sits in the scroll frame: -1 at one edge, 0 in the middle, 1 at the other.
        /// </summary>
        public float gravity { get; set; }

        public UIScrollView scrollView
        {
            get
            {
                return this.structure.scrollView;
            }
        }

        private BoxModel m_scrollFrame;
        public BoxModel scrollFrame
        {
            get
            {
                return this.m_scrollFrame;
            }
            private set
            {
                // The old frame is unsubscribed before the swap, SetUpScrollPanel runs once for
                // the new value, even null, and a non-null frame then re-runs it on each
                // identifier change.
                if (!ReferenceEquals(value, this.m_scrollFrame))
                {
                    if (this.m_scrollFrame != null)
                    {
                        this.m_scrollFrame.frameIdentifierChanged -= this.SetUpScrollPanel;
                    }
                    this.m_scrollFrame = value;
                    this.SetUpScrollPanel(null, null);
                    if (this.m_scrollFrame != null)
                    {
                        this.m_scrollFrame.frameIdentifierChanged += this.SetUpScrollPanel;
                    }
                }
            }
        }

        private UIWidget m_widget;
        public UIWidget widget
        {
            get
            {
                return this.m_widget;
            }
            private set
            {
                if (!ReferenceEquals(value, this.m_widget))
                {
                    this.m_widget = value;
                }
            }
        }

        private Func<object, int, ListItemView> m_createListItemView;
        public Func<object, int, ListItemView> createListItemView
        {
            get
            {
                return this.m_createListItemView;
            }
            set
            {
                // Storing the factory builds no views by itself; views are made at the next data
                // sync.
                this.m_createListItemView = value;
                if (this.m_createListItemView != null)
                {
                    this.Refresh();
                }
            }
        }

        public void Refresh()
        {
        }

        public void ScrollToTop(EventDelegate.Callback callback)
        {
        }

        public void ScrollToBottom(EventDelegate.Callback callback)
        {
        }

        /// <summary>Set by pages that lay their items out themselves and centre the one in view.</summary>
        public bool AutoLayout { get; set; }

        public bool autoCenter { get; set; }

        public void ScrollTo(int index)
        {
        }

        public void InsertListItemViewAtIndex(int index, ListItemView listItemView)
        {
            // A null view is ignored. A view is reparented into the structure's items container, at
            // the index.
            if (listItemView != null)
            {
                listItemView.transform.SetParent(this.structure.itemsContainer.transform);
                listItemView.transform.SetSiblingIndex(index);
            }
        }

        public void AppendListItemView(ListItemView listItemView)
        {
            // The view goes to the sibling position equal to the length of structure.items.
            this.InsertListItemViewAtIndex(this.structure.items.Length, listItemView);
        }

        /// <summary>
        /// Makes the item view of one element with the factory, at the end of the container, and
        /// hands it this list view and the element.
        /// </summary>
        private ListItemView InstantiateListItemView(BoxModel itemsContainer, object data, Func<object, int, ListItemView> createListItemView)
        {
            // The factory gets the element and structure.items.Length. The view gets this list
            // view first, is then appended to the container, and receives its element last.
            ListItemView listItemView = createListItemView(data, this.structure.items.Length);
            if (listItemView != null)
            {
                listItemView.listView = this;
                this.AppendListItemView(listItemView);
                listItemView.dataContext = data;
            }
            return listItemView;
        }

        protected internal override void OnDataContextChanged(ListViewModel originalValue, ListViewModel newValue, object tag = null)
        {
            if (originalValue != null)
            {
                // The old model is unbound before the new one is bound, so events from a replaced
                // model no longer reach this view.
                this.UnbindWithDataContext(originalValue);
            }
            if (newValue != null)
            {
                this.BindWithDataContext(newValue);
            }
        }

        protected internal virtual void UnbindWithDataContext(ListViewModel dataContext)
        {
            // Removing with a new delegate works because delegates to the same method on the same
            // target compare equal.
            dataContext.stateChanged -= new PropertyChanged<DataState>(this.OnDataContextStateChanged);
            dataContext.dataChanged -= new PropertyChanged<IEnumerable>(this.OnDataContextDataChanged);
            dataContext.errorHappened -= new Action<int, string>(this.OnDataContextErrorHappened);
        }

        protected internal virtual void BindWithDataContext(ListViewModel dataContext)
        {
            dataContext.stateChanged += new PropertyChanged<DataState>(this.OnDataContextStateChanged);
            dataContext.dataChanged += new PropertyChanged<IEnumerable>(this.OnDataContextDataChanged);
            dataContext.errorHappened += new Action<int, string>(this.OnDataContextErrorHappened);
            // Both syncs run against the current model. A model already Loaded gives Initial to
            // Loaded, which syncs the data once, and then the data sync runs again; the second
            // pass finds each element's view and keeps it.
            this.SyncWithDataContextState(DataState.Initial, dataContext.state, null);
            this.SyncWithDataContextData(null, dataContext.data, null);
        }

        protected internal virtual void OnDataContextStateChanged(DataState originalValue, DataState newValue, object tag)
        {
            this.SyncWithDataContextState(originalValue, newValue, tag);
        }

        protected internal virtual void OnDataContextDataChanged(IEnumerable originalValue, IEnumerable newValue, object tag)
        {
            this.SyncWithDataContextData(originalValue, newValue, tag);
        }

        protected internal virtual void OnDataContextErrorHappened(int code, string message)
        {
        }

        protected internal virtual void SyncWithDataContextState(DataState originalValue = DataState.Initial, DataState newValue = DataState.Initial, object tag = null)
        {
            // Only an actual state change syncs, passing the current data as both values; the
            // state decides whether views are rebuilt, e.g. Loading to Loaded builds the views the
            // Loading phase held back.
            if (!Enum.Equals(originalValue, newValue))
            {
                this.SyncWithDataContextData(this.dataContext.data, this.dataContext.data, null);
            }
        }

        protected internal virtual void SyncWithDataContextData(IEnumerable originalValue = null, IEnumerable newValue = null, object tag = null)
        {
            // The structure must be set even for a sync that rebuilds nothing, since its container
            // is read here and scanned at the end.
            ZalvoLio.Layout.BoxModel itemsContainer = this.structure.itemsContainer;
            // The item views follow the data once it is loaded (Loaded or AllLoaded): an element keeps
            // its view, a new one gets a view, the view of an element gone is destroyed, and the views
            // stand in the elements' order. While loading or failed, the views stay as they are.
            bool loaded = (base.dataContext == null) || (base.dataContext.state == DataState.Loaded) || (base.dataContext.state == DataState.AllLoaded);
            // With no data context the views are rebuilt too; without a factory they never are.
            if ((this.createListItemView != null) && loaded)
            {
                List<ListItemView> views = new List<ListItemView>();
                // Null data counts as empty, so every existing view is destroyed.
                foreach (object current in (newValue ?? new object[0]))
                {
                    // Static Equals compares each view's dataContext with the element, and the
                    // first match wins. A found view is removed from the old list, so with
                    // elements [a, a] and one view for a, the first a keeps it and the second gets
                    // a new one.
                    int kept = this.m_listItemViews.FindIndex(view => Equals(view.dataContext, current));
                    ListItemView listItemView = (kept < 0) ? InstantiateListItemView(itemsContainer, current, this.createListItemView) : this.m_listItemViews[kept];
                    if (kept >= 0)
                    {
                        this.m_listItemViews.RemoveAt(kept);
                    }
                    // A factory that returns null leaves that element without a view, and later
                    // views move up one place.
                    if (listItemView != null)
                    {
                        // Kept and new views are moved to sibling position views.Count, so the
                        // container's order follows the elements' order.
                        this.InsertListItemViewAtIndex(views.Count, listItemView);
                        views.Add(listItemView);
                    }
                }
                foreach (ListItemView gone in this.m_listItemViews)
                {
                    // Destroy takes effect at the end of the frame; detaching first keeps the view
                    // out of the container scan below.
                    gone.transform.parent = null;
                    UnityEngine.Object.Destroy(gone.gameObject);
                }
                // The old list now holds only the views just destroyed; the new list replaces it
                // whole.
                this.m_listItemViews = views;
            }
            // This runs even when the rebuild was skipped. GetComponentsInChildren leaves out
            // inactive views and includes the container itself if it has a ListItemView.
            List<ListItemView> obj = new List<ListItemView>(itemsContainer.GetComponentsInChildren<ListItemView>());
            if (PropertyObserver.HasObserver<List<ListItemView>>(this.listItemViewsAddedHandler))
            {
                this.listItemViewsAddedHandler(obj);
            }
        }

        public virtual void UpdateListItemViewInOut()
        {
        }

        protected internal void SetUpScrollPanel(ZalvoLio.Layout.BoxModel sender = null, PropertyChangedEventArgs<int> e = null)
        {
        }

        protected internal void Awake()
        {
            this.scrollFrame = base.GetComponent<ZalvoLio.Layout.BoxModel>();
            this.widget = base.GetComponent<UIWidget>();
        }

        protected internal void Update()
        {
        }

        protected internal virtual void OnDestroy()
        {
            // Setting null unsubscribes from the frame's identifier changes and runs
            // SetUpScrollPanel once more.
            this.scrollFrame = null;
            this.widget = null;
        }
    }
}
