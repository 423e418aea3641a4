/*
 * Holds one data value and a load state for a view to observe, and raises events when they change.
 * The state and data setters compare with the stored value and only act on a difference. They then
 * go through TriggerStateChanged or TriggerDataChanged, which store the new value, call the
 * overridable On... hook, then call subscribers with the old value, the new one and an optional
 * tag. Subclasses call the Trigger methods directly to attach a tag or to notify without a
 * comparison. Errors and no-more-data are not stored; they only reach their hook and subscribers.
 */
namespace ZalvoLio.DataPresentation
{
    using System;
    using System.Runtime.CompilerServices;
    using UnityEngine;

    public abstract class DataViewModel<TData> : MonoBehaviour where TData : class
    {
        [SerializeField]
        private DataState m_state;

        [SerializeField]
        private TData m_data;

        public DataViewModel()
        {
        }

        public event PropertyChanged<DataState> stateChanged
        {
            // Synchronized locks the instance around add and remove, so concurrent subscriptions
            // don't overwrite each other; raising the event takes no lock.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.stateChangedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.stateChangedHandler -= value;
            }
        }

        private PropertyChanged<DataState> stateChangedHandler;
        public event PropertyChanged<TData> dataChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.dataChangedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.dataChangedHandler -= value;
            }
        }

        private PropertyChanged<TData> dataChangedHandler;
        public event Action<int, string> errorHappened
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.errorHappenedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.errorHappenedHandler -= value;
            }
        }

        private Action<int, string> errorHappenedHandler;
        public event Action noMoreDataReceived
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.noMoreDataReceivedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.noMoreDataReceivedHandler -= value;
            }
        }

        private Action noMoreDataReceivedHandler;
        public DataState state
        {
            get
            {
                return this.m_state;
            }
            protected internal set
            {
                DataState originalValue = this.m_state;
                // Enum.Equals resolves to the static object.Equals on the boxed values, so setting
                // the current state again raises nothing.
                if (!Enum.Equals(originalValue, value))
                {
                    this.TriggerStateChanged(originalValue, value);
                }
            }
        }

        public TData data
        {
            get
            {
                return this.m_data;
            }
            protected internal set
            {
                TData originalValue = this.m_data;
                // Static Equals counts the same reference, null over null, or any value whose
                // Equals returns true as unchanged.
                if (!Equals(originalValue, value))
                {
                    this.TriggerDataChanged(originalValue, value);
                }
            }
        }

        public virtual void Load(ZalvoLio.Data.DataStorage from)
        {
        }

        public virtual void LoadMore()
        {
        }

        /// <summary>
        /// Stores before notifying, so the hook and handlers already read the new value from data;
        /// the hook runs ahead of outside subscribers.
        /// </summary>
        protected internal void TriggerDataChanged(TData originalValue, TData newValue, object tag = null)
        {
            this.m_data = newValue;
            this.OnDataChanged(originalValue, newValue, tag);
            // The handler is copied to a local so a removal between the null check and the call
            // can't leave a null to invoke.
            PropertyChanged<TData> handler = this.dataChangedHandler;
            if (handler != null)
            {
                handler(originalValue, newValue, tag);
            }
        }

        protected internal void TriggerStateChanged(DataState originalValue, DataState newValue, object tag = null)
        {
            this.m_state = newValue;
            this.OnStateChanged(originalValue, newValue, tag);
            PropertyChanged<DataState> handler = this.stateChangedHandler;
            if (handler != null)
            {
                handler(originalValue, newValue, tag);
            }
        }

        /// <summary>
        /// Code and message go unchanged to the hook and then to subscribers; message may be null.
        /// </summary>
        protected internal void TriggerErrorHappened(int code, string message = null)
        {
            this.OnErrorHappened(code, message);
            Action<int, string> handler = this.errorHappenedHandler;
            if (handler != null)
            {
                handler(code, message);
            }
        }

        protected internal virtual void OnDataChanged(TData originalValue, TData newValue, object tag = null)
        {
        }

        protected internal virtual void OnStateChanged(DataState originalValue, DataState newValue, object tag = null)
        {
        }

        protected internal virtual void OnErrorHappened(int code, string message)
        {
        }

        /// <summary>
        /// This hook is also what raises noMoreDataReceived, so an override that skips base
        /// silences the event.
        /// </summary>
        protected internal virtual void OnNoMoreDataReceived()
        {
            Action handler = this.noMoreDataReceivedHandler;
            if (handler != null)
            {
                handler();
            }
        }

        protected internal void Awake()
        {
        }

        protected internal void OnDestroy()
        {
        }
    }
}
