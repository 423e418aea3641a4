/*
 * Text input of the publisher, wrapping an EditText and a description label; it clears the text
 * and turns its touch collider and widget on or off together.
 */
using UnityEngine;
using System;
using ZalvoLio.DataPresentation;
using ZalvoLio.Navigation;
using ZalvoLio.Venus;
using ZalvoLio.Venus.Data;

namespace ZalvoLio
{
    /// <summary>
    /// 发布器的文本编辑框。
    /// 它感应键盘事件，并且自动向上或者向下移动自身。
    /// </summary>
    public class NearbyPublishInput : MonoBehaviour
    {
        public UILabel descriptionLabel;
        public EditText editText;

        /// <summary>
        /// Static, so Unity neither serializes nor shows it, and its value is shared by every
        /// instance.
        /// </summary>
        [HideInInspector]
        public static int MAX_INPUT_LENGHT = 0;

        void Awake()
        {
        }

        void OnDestroy()
        {

        }

        /// <summary>
        /// 当emotion keyboard发送输入时间时，将触发此函数，表情被作为text的一个字符传入text中
        /// </summary>
        /// <param name="text"></param>
        void OnSymbolInput(object[] text)
        {
        }
        void OnDeleteSymbol(object[] text)
        {
        }

        public void SetContent(string text)
        {
            
        }

        public void ClearText()
        {
            // Sets the text to null rather than an empty string.
            editText.text = null;
        }
        /// <summary>
        /// 当文本部分改变时，将触发此函数，更新剩余字数描述
        /// </summary>
        public void OnInputContentChanged()
        {
        }

        void OnTextBoxShouldTextChanged(object sender, EventArgs eventArgs)
        {
        }

        public void UpdateWordLeft()
        {
        }

        public void setVisable(bool visable)
        {
            // Both components must sit on this GameObject or GetComponent returns null and this
            // throws; the collider governs touches and the widget governs drawing.
            GetComponent<BoxCollider>().enabled = visable;
            GetComponent<UIWidget>().enabled = visable;
        }

    }
}
