/*
 * MonoBehaviour holding a serialized data context of type T. Setting it always calls
 * OnDataContextChanged with the old and new values, even when they are the same, and that passes
 * the new value to the SyncWithDataContext hook.
 */
using UnityEngine;

namespace ZalvoLio.DataPresentation {
    public abstract class DataView<T> : MonoBehaviour where T : class {
        [SerializeField]
        private T m_dataContext;

        protected DataView() {
        }

        public T dataContext {
            get { return m_dataContext; }
            protected internal set {
                var originalValue = m_dataContext;
                m_dataContext = value;
                OnDataContextChanged(originalValue, value);
            }
        }

        protected internal virtual void OnDataContextChanged(T originalValue, T newValue, object tag = null) {
            SyncWithDataContext(newValue);
        }

        protected internal virtual void SyncWithDataContext(T dataContext) {
        }

        protected internal void Start() {
        }
    }
}
