/*
 * DataView whose deployed flag follows its trigger: entering sets it and exiting clears it. The
 * setter acts only on a real change, calling OnDeployedChanged and then the SyncWithDeployed hook.
 * Awake caches the object's BoxModel.
 */
using System;
using UnityEngine;

namespace ZalvoLio.DataPresentation {
    [AddComponentMenu("ZalvoLioUi/DataPresentation/ZalvoLio DataShell")]
    public class DataShell : DataView {
        [SerializeField]
        private DataView m_contentViewPrefab;

        [NonSerialized]
        private DataView m_contentView;

        [NonSerialized]
        private ZalvoLio.Layout.BoxModel m_boxModel;

        [NonSerialized]
        private bool m_deployed;

        public bool deployed {
            get { return m_deployed; }
            protected internal set {
                // The flag is not counted: if two colliders enter and one leaves, it is false, and
                // repeated enters fire nothing.
                if (m_deployed == value) {
                    return;
                }
                var originalValue = m_deployed;
                m_deployed = value;
                OnDeployedChanged(originalValue, value);
            }
        }

        /// <summary>
        /// Override to see both values; an override that does not call base skips SyncWithDeployed.
        /// </summary>
        protected internal virtual void OnDeployedChanged(bool originalValue, bool newValue, object tag = null) {
            SyncWithDeployed(newValue);
        }

        protected internal virtual void SyncWithDeployed(bool deployed) {
        }

        protected internal override void SyncWithDataContext(object data) {
        }

        protected internal virtual void Awake() {
            m_boxModel = GetComponent<ZalvoLio.Layout.BoxModel>();
        }

        protected internal virtual void OnTriggerEnter(Collider other) {
            deployed = true;
        }

        protected internal virtual void OnTriggerExit(Collider other) {
            deployed = false;
        }
    }
}
