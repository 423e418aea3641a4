namespace ZalvoLio.Venus
{
    using ZalvoLio.Layouting;
    using UnityEngine;
    using System.Collections;
    using ZalvoLio.Venus.Manager;
    using ZalvoLio.Venus;

    /// <summary>
    /// A simple view for rich text displaying. 
    /// 
    /// Only part of html tags are processed.
    /// </summary>
    public class RichTextView : MonoBehaviour
    {

        public UILabel LabelTemplate;
        public UISprite SpriteTemplate;
        public UISprite EmojiTemplate;

        protected FlowLayout mFlowLayout;
        private UIWidget mTextContainer;
        /// <summary>
        /// Emoji code table shared by every instance because it is static.
        /// </summary>
        public static Hashtable EmojiCodes = null;

        /// <summary>
        ///  Prepares the text for rendering
        /// </summary>
        private void Awake()
        {
        }

        /// <summary>
        /// Sets the text.
        /// </summary>
        /// <param name="message">The message.</param>
        public void SetText(string message, int maxLength = 1000)
        {
        }


        /// <summary>
        /// Sets the text to show (laid out by SetText).
        /// </summary>
        public string DelayText
        {
            set { SetText(value); }
        }

        public void ClearText()
        {
        }
    }
}
