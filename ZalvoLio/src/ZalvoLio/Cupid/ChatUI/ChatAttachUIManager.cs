using UnityEngine;
using ZalvoLio.Cupid.ChatUI;

namespace ZalvoLio.Cupid.ChatUI
{
    /// <summary>
    /// Panel ids start at 0, with no panel open. SetUIStatus takes a plain int, so the numbers must
    /// stay in sync with it.
    /// </summary>
    /// <summary>
    /// Chat attach UIManager.
    /// </summary>

    public class ChatAttachUIManager : MonoBehaviour
    {
        public delegate void SetPanelDelegate(AttchUIType uiStatus);
        /// <summary>
        /// Remembers the last opened panel, starting with none.
        /// </summary>
        private AttchUIType mPreUItype = AttchUIType.NULL_PANEL;
        /// <summary>
        /// A static delegate, so subscribers stay referenced across every instance until they
        /// unsubscribe.
        /// </summary>
        private static SetPanelDelegate mSetPanelActive;

        /// <summary>
        /// Occurs when set p anel activ event.
        /// </summary>
        public static event SetPanelDelegate SetPanelActivEvent
        {
            add
            {
                // Locking on the type object serializes add and remove, so concurrent subscribers
                // cannot lose each other's += update.
                lock (typeof(ChatAttachUIManager))
                {
                    mSetPanelActive += value;
                }
            }
            remove
            {
                // Uses the same lock as add, so removes do not race with adds.
                lock (typeof(ChatAttachUIManager))
                {
                    mSetPanelActive -= value;
                }
            }
        }

        /// <summary>
        /// Awake this instance.
        /// </summary>
        void Awake()
        {
        }

        /// <summary>
        /// Raises the spread attch UI event.
        /// </summary>
        /// <param name="uieventinsatance">Uieventinsatance.</param>
        void OnSpreadAttchUI(object[] uieventinsatance)
        {
        }

        /// <summary>
        /// Start this instance.
        /// </summary>
        void Start()
        {

        }

        /// <summary>
        /// Opens the attach UI of the specified type.
        /// </summary>
        /// <param name="uiType">Ui type.</param>
        public void OpenAttchUI(AttchUIType uiType)
        {
        }

        /// <summary>
        /// Sets the UI status.
        /// </summary>
        /// <param name="uiStatus">Ui status.</param>
        public void SetUIStatus(int uiStatus)
        {
        }

        /// <summary>
        /// Closes all panel.
        /// </summary>
        public void CloseAllPanel()
        {
        }

        /// <summary>
        /// Raises the destroy event.
        /// </summary>
        void OnDestroy()
        {
        }
    }
}
