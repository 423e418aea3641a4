/*
 * A list item that asks its ListViewModel for more data through LoadMore and shows the model's
 * progress through the states of a StateManager on the same object. Requests go out when the
 * component is enabled, when it turns active, and when a model already Loaded or flagged
 * triggerLoadMoreAnyway is set. A request also goes out when a drag ends with the trigger's local
 * y below the threshold computed in OnDragEnded. The item is active unless the StateManager is
 * Inactive or Static, and the model's noMoreDataReceived puts it in Gone.
 */
namespace ZalvoLio.DataPresentation
{
    using System.Collections;
    using ZalvoLio.Data;
    using ZalvoLio.Interaction;
    using ZalvoLio.StateManagement;
    using UnityEngine;

    [RequireComponent(typeof(StateManager)), RequireComponent(typeof(UIWidget))]
    public class LoadMoreTrigger : ListItemView
    {
        private StateManager m_stateManager;

        private ZalvoLio.Interaction.ScrollView m_scrollView;

        public LoadMoreTrigger()
        {
        }

        private StateManager stateManager
        {
            set
            {
                if (value != null)
                {
                    this.m_stateManager = value;
                    this.m_stateManager.stateChanged += delegate (string oldState, string newState, object tag) {
                        // Each non-null assignment adds one more such handler.
                        base.active = (StateNames.Inactive != newState) && (StateNames.Static != newState);
                    };
                }
            }
        }

        private ZalvoLio.Interaction.ScrollView scrollView
        {
            set
            {
                // A list view whose scrollView is not this ScrollView type gives null here and is
                // ignored.
                if (value != null)
                {
                    this.m_scrollView = value;
                    this.m_scrollView.onDragCompleted += () => {
                        this.deviation = 0f;
                    };
                    this.m_scrollView.onDragFinished += this.OnDragEnded;
                }
            }
        }

        [ContextMenu("Trigger LoadMore")]
        public void TriggerLoadMore()
        {
            // Without a ListViewModel as data context no request is made.
            ListViewModel dataContext = base.dataContext as ListViewModel;
            if (dataContext != null)
            {
                dataContext.LoadMore();
            }
        }

        protected internal override void OnDataContextChanged(object originalValue, object newValue, object tag = null)
        {
            // Subscribes to the new model only; OnDestroy removes the state and data handlers from
            // the model current at that time.
            ListViewModel dataContext = newValue as ListViewModel;
            if (dataContext != null)
            {
                dataContext.stateChanged += new PropertyChanged<DataState>(this.OnDataContextStateChanged);
                dataContext.dataChanged += new PropertyChanged<IEnumerable>(this.OnDataContextDataChanged);
                dataContext.noMoreDataReceived += () => {
                    // Records whether the trigger was in InfinityLoadMore; the BoxModel, which
                    // WillHide may have disabled, is re-enabled and the transform reset before
                    // switching to Gone.
                    bool loadMoreState = (this.m_stateManager.state == StateNames.InfinityLoadMore);
                    if (!this.boxModel.enabled)
                    {
                        this.boxModel.enabled = true;
                        this.ResetTransform(false);
                    }
                    this.m_stateManager.state = StateNames.Gone;
                    // The layout is redone only when the InfinityLoadMore test answers differently
                    // after the switch to Gone than before, e.g. when the trigger was in
                    // InfinityLoadMore.
                    if (!Equals(this.m_stateManager.state == StateNames.InfinityLoadMore, loadMoreState))
                    {
                        this.boxModel.ResetToAsyncInitialLayout();
                    }
                };
                // A model that is already Loaded, or one flagged to load anyway, gets a request
                // immediately.
                if (dataContext.triggerLoadMoreAnyway || (dataContext.state == DataState.Loaded))
                {
                    this.TriggerLoadMore();
                }
            }
        }

        protected internal override void OnListViewChanged(ListView originalValue, ListView newValue, object tag)
        {
            base.OnListViewChanged(originalValue, newValue, tag);
            if (newValue != null)
            {
                // The scroll view is taken from each new list view; a null list view keeps the old
                // one.
                this.scrollView = newValue.scrollView as ScrollView;
            }
        }

        protected internal override void OnActiveChanged(bool originalValue, bool newValue, object tag)
        {
            base.OnActiveChanged(originalValue, newValue, tag);
            if (newValue)
            {
                // Turning active, e.g. as the StateManager leaves Inactive, requests more data.
                this.TriggerLoadMore();
            }
        }

        protected internal virtual void OnDataContextDataChanged(IEnumerable originalValue, IEnumerable newValue, object tag = null)
        {
            // Any data change puts the trigger back in Idle.
            this.m_stateManager.state = StateNames.Idle;
        }

        protected internal virtual void OnDataContextStateChanged(DataState originalValue, DataState newValue, object tag = null)
        {
            switch (newValue)
            {
                case DataState.Loading:
                    this.m_stateManager.state = StateNames.Visible;
                    break;

                case DataState.Failed:
                    this.m_stateManager.state = StateNames.Failed;
                    break;

                default:
                    this.m_stateManager.state = StateNames.Idle;
                    break;
            }
        }

        protected internal void Awake()
        {
            base.Awake();
        }

        protected internal void Start()
        {
            base.Start();
            // Padding index 1 takes the horizontal bar's height; the scroll view is only known
            // here if a list view was set before Start.
            if ((this.m_scrollView != null) && (this.m_scrollView.horizontalScrollBar != null))
            {
                int[] padding = new int[4];
                padding[1] = (int) this.m_scrollView.horizontalScrollBar.height;
                this.ResetTransform(false, padding);
            }
            // m_stateManager is set only here, so the model handlers and the noMoreDataReceived
            // handler need Start to have run.
            this.stateManager = base.GetComponent<StateManager>();
            this.m_stateManager.state = StateNames.Idle;
        }

        protected internal void OnEnable()
        {
            // Runs on every enable, including the first, which comes before Start.
            this.TriggerLoadMore();
        }

        protected internal void OnDestroy()
        {
            base.OnDestroy();
            ListViewModel dataContext = base.dataContext as ListViewModel;
            if (dataContext != null)
            {
                // New delegates to the same methods match those added, so these removals succeed.
                dataContext.stateChanged -= new PropertyChanged<DataState>(this.OnDataContextStateChanged);
                dataContext.dataChanged -= new PropertyChanged<IEnumerable>(this.OnDataContextDataChanged);
            }
        }

        private void OnDragEnded()
        {
            // Example: bounds yMax 500 and viewport centre y 100 give -400, so a trigger at local
            // y -600 requests and one at -300 does not.
            if ((-this.m_scrollView.bounds.yMax + this.m_scrollView.viewPort.center.y) > this.transform.localPosition.y)
            {
                this.TriggerLoadMore();
            }
        }
    }
}
