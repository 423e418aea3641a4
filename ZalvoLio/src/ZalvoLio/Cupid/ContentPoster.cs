/*
 * A text input bar for posting content that takes part in hierarchical selection. Its
 * inspector-wired parts are a mask, emoticon and post buttons, an input panel with keyboard and
 * emoticon placeholders, the text field and the emoticon panel controller. It publishes
 * PostContent with a string plus KeyboardShown and KeyboardHidden, and offers delegate fields for
 * hide completion and for leaving the poster. Native keyboard will-show, will-hide and
 * should-return handlers sit beside emoticon selection and delete handlers. When selection moves
 * away, OnUnselected resets the poster once and clears its selected flag.
 */
using System;
using UnityEngine;

using ZalvoLio.Cupid.Common;
using ZalvoLio.Utilities;
using ZalvoLio.Layout;
using ZalvoLio.Layouting;

using ZalvoLio.Venus.Manager;
using ZalvoLio.Cupid.Common.Event;
using ZalvoLio.Cupid.Manager;
using System.Timers;

namespace ZalvoLio.Cupid
{
    public class ContentPoster : HierarchicalSelectionObserver
    {
        /// <summary>
        /// Used as the initial inspector value of m_placeholder.
        /// </summary>
        public const string DEFAULT_PLACEHOLDER = "来说两句呗";

        #region Events
        public event Action<string> PostContent;
        public event Action KeyboardShown;  // 编辑框被唤出
        public event Action KeyboardHidden; // 编辑框被隐藏
        #endregion

        #region Local variable and Inspector
        /// <summary>
        /// Guards OnUnselected so that Reset runs only on the transition out of the selected state,
        /// not on every unselect call.
        /// </summary>
        private bool IsSelected;
        [SerializeField]
        GameObject m_mask;
        [SerializeField]
        UIButton m_emoticonButton;
        [SerializeField]
        UIButton m_postButton;
        [SerializeField]
        BoxModel m_inputPanel;
        [SerializeField]
        BoxModel m_keyboardPlaceHolder;
        [SerializeField]
        BoxModel m_emoticonPlaceHolder;
        [SerializeField]
        EditText m_contentInput;
        [SerializeField]
        EmoticonPanelController m_emoticonPanelController;
        [SerializeField]
        string m_placeholder = DEFAULT_PLACEHOLDER;
        /// <summary>
        /// These are public delegate fields rather than events, so any holder can assign or invoke
        /// them directly; they are null until assigned.
        /// </summary>
        public Action OnHideAnimationComplete;

        ///  点击空白区结束编辑 返回 聊天列表
        public Action onLeaveContenPoster;
        #endregion

        public string placeholder { set { } }

        #region 几个从情感问题中copy过来用于同步针对原生键盘的方法

        public void Show(bool immediate = false)
        {
        }

        public void Hide(bool immediate = false)
        {
        }

        public void ShowMask()
        {
        }

        public void HideMask()
        {
        }


        public void ShowKeyboard()
        {
        }

        public void HideKeyboard()
        {
        }
        #endregion

        public virtual void TriggerPostContent()
        {
        }

        #region Emoticon Panel

        public void ShowEmoticonPanel_()
        {

        }

        public void HideEmoticonPanel()
        {
        }

        public virtual void ShowEmoticonPanel(float animationDuration)
        {
        }

        public virtual void HideEmoticonPanel(float animationDuration)
        {
        }
        #endregion

        #region Keyboard Panel

        /// <summary>
        /// keyboardHeight defaults to 400 here, while EditTabBContainerController's
        /// ShowKeyboardPanel defaults to 368.
        /// </summary>
        protected virtual void ShowKeyboardPanel(int keyboardHeight = 400, float animationDuration = 0.0f)
        {
        }

        protected virtual void HideKeyboardPanel(float animationDuration = 0.0f)
        {
        }
        #endregion

        #region Reset & Clear
        public void Clear()
        {
        }

        public void Reset(bool immediate = false)
        {
        }

        public void HidePanels(bool immediate = false)
        {

        }
        #endregion

        public override void OnUnselected()
        {
            // Without this check, every unselect would call Reset, even when the poster was never
            // active.
            if (IsSelected)
            {
                Reset();
                // Cleared after Reset, so a second OnUnselected does nothing until the flag is set
                // again.
                IsSelected = false;
            }
        }


        #region Event Handlers

        void eventManager_nativeKeyBoardWillShowHandler(System.Object sender, NKeyBoardWillShowEventArgs envEventArgs)
        {
        }

        /// <summary>
        /// The will-hide handler reuses NKeyBoardWillShowEventArgs, so it receives the same height,
        /// duration and curve fields.
        /// </summary>
        void eventManager_nativeKeyBoardWillHideHandler(System.Object sender, NKeyBoardWillShowEventArgs envEventArgs)
        {
        }

        void eventManager_nativeTextBoxShouldReturnHandler(System.Object sender, EventArgs envEventArgs)
        {
        }

        void emoticonPanelController_EmoticonSelected(object[] uiEventInsatance)
        {
        }

        void emoticonPanelController_DeleteButtonClicked(object[] uiEventInsatance)
        {
        }
        #endregion

        #region Lifecycle Methods
        void Awake()
        {
        }

        void OnEnable()
        {
        }

        void OnDisable()
        {
        }
        #endregion Lifecycle Methods
    }
}
