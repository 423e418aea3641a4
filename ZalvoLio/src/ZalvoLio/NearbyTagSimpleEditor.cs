/*
 * Mounts a SimpleEditor prefab for the tag page and exposes Show, Hide with an optional completion
 * callback, submit and cancel hooks and an init callback.
 */
using UnityEngine;
using ZalvoLio.Utilities;

namespace ZalvoLio
{
    public class NearbyTagSimpleEditor : PrefabMounter
    {
        private SimpleEditor simpleEditor;

        private bool isInited = false;

        private bool isInitCalled = false;

        #region Properties.

        // From 'PrefabMounter'.
        protected override void InitPrefabGameObject(GameObject prefabGameObject)
        {
        }
        #endregion

        #region Public methods.

        public void Show(float time)
        {
        }

        /// <summary>
        /// callback defaults to null, so callers may omit it.
        /// </summary>
        public void Hide(float time, System.Action callback = null)
        {
        }

        public void SetOnCancel(SimpleEditor.OnCancel onCancel)
        {
        }

        public void SetOnSubmit(SimpleEditor.OnSubmit onSubmit)
        {
        }

        public void InvokeSubmit()
        {
        }
        public void InvokeCancel()
        {
        }

        /// <summary>
        /// Delegate type with no arguments and no return value, for the init notification held in
        /// _onInited.
        /// </summary>
        public delegate void OnInited();
        private OnInited _onInited = null;
        public void SetOnInited( OnInited onInited )
        {
        }

        #endregion
    }
}
