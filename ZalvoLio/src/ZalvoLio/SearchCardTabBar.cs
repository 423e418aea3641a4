/*
 * Tab bar of the tag search screen. It registers for the native text box's text-change notice, and
 * when the edit text differs from the last text seen, it passes the new text to the current
 * SearchCardPage, which runs the search. The cancel button goes back in the parent Navigator and
 * hides the search page. Entering the bar, or switching to a SearchCardPage, clears the edit text.
 */
using UnityEngine;
using ZalvoLio;
using ZalvoLio.Navigation;
using ZalvoLio.Venus;
using ZalvoLio.HHSFFramework;

namespace ZalvoLio
{
    public class SearchCardTabBar : TabBar
    {

        public EditText editText;
        private SearchCardPage searchCardPage;
        
        string currentText;
        bool isFirstEnter;
        NavigationMode currentMode;
        public ButtonBehaviour cancelButton;

        /// <summary>
        /// Holds the handler delegate that is registered for this game object; the registration is
        /// removed in OnDestroy.
        /// </summary>
        ZalvoLio.Venus.Manager.NativeTextBoxShouldTextChanged textBoxShouldTextChangedHandler;
        protected override void Awake()
        {
            base.Awake();
            currentText = "";
            cancelButton.onClick = OnCancelButtonClick;
            currentMode = NavigationMode.SearchMode;

            textBoxShouldTextChangedHandler = OnTextBoxShouldTextChanged;
            // The listener is registered under this game object, and OnDestroy removes it by the
            // same key.
            NativeTextBox.AddShouldTextChangedListener(gameObject, textBoxShouldTextChangedHandler);
        }

        private void OnCancelButtonClick(object obj)
        {
            ((Navigator)GetComponentInParent(typeof(Navigator))).Back();
            searchCardPage.gameObject.SetActive(false);
        }

        public override void ShiftIn()
        {
            Navigator navigator = Navigator.top;
            if (navigator != null && navigator.context != null)
            {
                // The text is cleared when the navigation data is SearchCardTags, or when there is
                // no navigator or context. Other page data keeps the text.
                Visit navigationContext = navigator.context;
                if (navigationContext.pageData is SearchCardTags)
                {
                    isFirstEnter = true;
                    editText.text = "";
                }
            }
            else
            {
                editText.text = "";
            }
            base.ShiftIn();

        }

        protected internal override void OnPageChanged(Page originalValue, Page newValue, object tag = null, ShiftMode shiftMode = ShiftMode.Translatory)
        {
            base.OnPageChanged(originalValue, newValue, tag, shiftMode);

            // isFirstEnter set in ShiftIn is reset by any page change.
            isFirstEnter = false;
            if (page is SearchCardPage)
            {
                // Kept so the cancel button can hide this page after going back.
                searchCardPage = page as SearchCardPage;
                editText.text = "";
            }
        }

        void OnDestroy()
        {
            NativeTextBox.RemoveShouldTextChangedListener(gameObject);
        }

        void OnTextBoxShouldTextChanged(object sender, System.EventArgs eventArgs)
        {
            // Only a real change is forwarded, so repeated notices for the same text send no
            // second search.
            if (editText.text == currentText)
            {
                return;
            }
            else
            {
                // currentText is updated before forwarding; the page receives an empty string as
                // the original text.
                currentText = editText.text;
                (page as SearchCardPage).OnInputTextChange("", currentText);
            }

        }

        public void OnInputContentChanged()
        {
        }
    }
}
