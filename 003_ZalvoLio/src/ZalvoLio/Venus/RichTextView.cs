namespace ZalvoLio.Venus
{
    using DG.Tweening;
    using New.UIAnimation;
    using ZalvoLio.Layouting;
    using UnityEngine;
    using ZalvoLio.Venus.Text;
    using ZalvoLio.Venus.UserInterface;
    using System.Collections;
    using ZalvoLio.Venus.Localisation;
    using ZalvoLio.Venus.Manager;
    using ZalvoLio.Venus.VFX;
    using ZalvoLio.Venus;
    using ZalvoLio.Venus.Generic.UIViews;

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


        public void ClearText()
        {
        }
    }
}
