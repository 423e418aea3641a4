/*
 * A pull-to-refresh item for a ListViewModel. Its deviation is compared with minus the height of
 * its own layout: past that point the StateManager shows Refresh, and a drag that finishes there
 * calls Load(DataStorage.Server) on the model. Model states are mirrored in the StateManager, and
 * the item is active unless that state is Inactive or Static. When EventBus.applicationForwarded
 * fires, the model is reloaded if the item is in the hierarchy and not pulled, the model is not
 * loading, and enough ticks have passed since the last settled state.
 */
namespace ZalvoLio.DataPresentation
{
    using System;
    using ZalvoLio.Events;
    using ZalvoLio.Interaction;
    using ZalvoLio.StateManagement;
    using UnityEngine;

    [RequireComponent(typeof(UIWidget)), RequireComponent(typeof(StateManager))]
    public class RefreshTrigger : ListItemView
    {
        private ListViewModel m_dataContext;

        private StateManager m_stateManager;

        private ScrollView m_scrollView;

        private uint lastRefreshTime;

        public RefreshTrigger()
        {
        }

        /// <summary>
        /// Nothing in this class assigns it, so it holds 0 and any tick after lastRefreshTime
        /// passes the time test.
        /// </summary>
        private static int autoRefreshTimeGap;
        private ListViewModel dataContext
        {
            set
            {
                // A null model is ignored, so the previous one stays stored and subscribed.
                if (value != null)
                {
                    this.m_dataContext = value;
                    this.m_dataContext.stateChanged += new PropertyChanged<DataState>(this.OnDataStateChanged);
                    this.m_dataContext.dataChanged += (originalValue, newValue, tag) => {
                        if (newValue == null)
                        {
                            this.deviation = 0f;
                        }
                    };
                }
            }
        }

        private StateManager stateManager
        {
            set
            {
                if (value != null)
                {
                    this.m_stateManager = value;
                    this.m_stateManager.stateChanged += delegate (string oldState, string newState, object tag) {
                        base.active = (StateNames.Inactive != newState) && (StateNames.Static != newState);
                    };
                }
            }
        }

        private ScrollView scrollView
        {
            set
            {
                if (value != null)
                {
                    this.m_scrollView = value;
                    this.m_scrollView.onDragCompleted += () => {
                        this.deviation = 0f;
                    };
                    this.m_scrollView.onDragFinished += this.OnScrollViewDragFinished;
                }
            }
        }

        [ContextMenu("Trigger Refresh")]
        public void TriggerRefresh()
        {
            this.DoRefresh();
        }

        public void DoRefresh()
        {
            if (this.m_dataContext != null)
            {
                // Load is virtual and empty in DataViewModel; the subclass decides what a server
                // load does.
                this.m_dataContext.Load(ZalvoLio.Data.DataStorage.Server);
            }
        }

        private void AutoRefreshWhenForeground()
        {
            if (this.ShouldAutoRefresh())
            {
                this.TriggerRefresh();
            }
        }

        protected internal override void OnDataContextChanged(object originalValue, object newValue, object tag = null)
        {
            this.dataContext = newValue as ListViewModel;
        }

        protected internal override void OnListViewChanged(ListView originalValue, ListView newValue, object tag)
        {
            base.OnListViewChanged(originalValue, newValue, tag);
            if (newValue != null)
            {
                this.scrollView = newValue.scrollView as ScrollView;
            }
        }

        protected internal virtual void OnScrollViewDragFinished()
        {
            // With a layout height of 80, a drag finishing at -90 refreshes and one at -50 does
            // not.
            if (this.deviation <= -this.boxModel.layout.height)
            {
                this.TriggerRefresh();
            }
        }

        protected internal virtual void OnDataStateChanged(DataState originalValue, DataState newValue, object tag = null)
        {
            switch (newValue)
            {
                case DataState.Null:
                    this.m_stateManager.state = StateNames.ReadyForRefresh;
                    break;

                case DataState.Loading:
                    this.m_stateManager.state = StateNames.LoadingNewData;
                    break;

                case DataState.Failed:
                    this.m_stateManager.state = StateNames.Failed;
                    break;

                default:
                    // Loaded and other settled states return to Idle but never leave Gone.
                    if (this.m_stateManager.state != StateNames.Gone)
                    {
                        this.m_stateManager.state = StateNames.Idle;
                    }
                    break;
            }
            // Failed and Null also count, so a failed load restarts the wait before an automatic
            // refresh.
            if ((newValue != DataState.Loading) && (newValue != DataState.Initial))
            {
                this.lastRefreshTime = (uint) Environment.TickCount;
            }
        }

        protected internal override void OnDeviationChanged(float originalValue, float newValue, object tag)
        {
            // Base stores the value first, so deviation below is the new one.
            base.OnDeviationChanged(originalValue, newValue, tag);
            // Past the threshold with a model that is not loading, the state becomes Refresh; past
            // it without a model, or while loading, nothing changes.
            if ((this.deviation <= -this.boxModel.layout.height) && (this.m_dataContext != null) && (this.m_dataContext.state != DataState.Loading))
            {
                this.m_stateManager.state = StateNames.Refresh;
            }
            else if (this.deviation > -this.boxModel.layout.height)
            {
                if (this.m_stateManager.state == StateNames.Refresh)
                {
                    this.m_stateManager.state = StateNames.Idle;
                }
                else if (this.m_stateManager.state == StateNames.Failed)
                {
                    this.m_stateManager.state = StateNames.Idle;
                }
                else if ((this.deviation == 0f) && (this.m_stateManager.state == StateNames.Gone))
                {
                    this.m_stateManager.state = StateNames.Idle;
                }
            }
        }

        protected internal void Start()
        {
            base.Start();
            // The padding's second value is minus the layout height, the same height the pull
            // threshold uses.
            this.ResetTransform(false, new int[] { 1, -this.boxModel.layout.height, 0, 0 });
            this.stateManager = base.GetComponent<StateManager>();
            this.m_stateManager.state = StateNames.Idle;
            // Subscribed in Start and removed in OnDestroy with an equal delegate.
            EventBus.applicationForwarded += new Action(this.AutoRefreshWhenForeground);
        }

        protected internal void OnDestroy()
        {
            base.OnDestroy();
            EventBus.applicationForwarded -= new Action(this.AutoRefreshWhenForeground);
            if (this.m_dataContext != null)
            {
                this.m_dataContext.stateChanged -= new PropertyChanged<DataState>(this.OnDataStateChanged);
            }
        }

        private bool ShouldAutoRefresh()
        {
            // uint plus int is computed as long, so the sum cannot wrap. The uint tick count
            // itself wraps after about 49.7 days, and a tick count that wrapped below
            // lastRefreshTime fails the test until it passes it again.
            return (base.gameObject.activeInHierarchy && ((((this.m_dataContext != null) && (this.m_dataContext.state != DataState.Loading)) && (this.deviation > -this.boxModel.layout.height)) && ((uint) Environment.TickCount) > (this.lastRefreshTime + autoRefreshTimeGap)));
        }
    }
}
