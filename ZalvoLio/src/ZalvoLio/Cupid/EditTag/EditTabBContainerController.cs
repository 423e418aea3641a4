/*
 * Drives the tag input panel: a tips label showing how many tags remain, an input field, a post
 * button and a recommendation controller. initUI stores the EditTagController and refreshes
 * recommendations with empty text. Posting forwards the input text to that controller, then clears
 * the field and resets. Deleting a tag is also forwarded, so initUI must run before either action
 * or tagController stays null.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using ZalvoLio.Cupid.Common;
using ZalvoLio.Utilities;
using ZalvoLio.Layout;
using ZalvoLio.Layouting;

using ZalvoLio.Venus.Manager;
using ZalvoLio.Cupid.Common.Event;
using ZalvoLio.Cupid.Manager;
using System.Timers;

namespace ZalvoLio.Cupid.EditTag
{
    public class EditTabBContainerController : HierarchicalSelectionObserver
    {
        public EditTagRecommendTagController tagRecommendController = null;
        public UILabel tipsLabel = null;
        public EditText inputLabel = null;
        public GameObject postBtnObj = null;

        /* 因为编辑tag的界面是嵌套在editTagPage中（个人资料编辑界面）
         * 因此当scrollerView需要调整的时候调用editTagPage中scrollWidget的setScrollOffset方法进行调整
         * 因此scrollViewTansform 保存该页面的Panel实体
         */
        public Transform scrollViewTansform = null;

        private EditTagController tagController = null;


        // Use this for initialization
        void Start()
        {
        }

        public void initUI(int numOfTag,int maxTags, List<string> tagList, EditTagController controller)
        {
                // Remaining count is maxTags minus numOfTag: with 6 max and 2 set, the label shows
                // 4; if numOfTag exceeds maxTags, it shows a negative number.
                tipsLabel.text = "你还可以设置" + (maxTags - numOfTag) + "个性标签";
                tagController = controller;
                // Empty text makes the computed show flag false, so the recommendation box starts
                // hidden.
                tagRecommend("", numOfTag, maxTags, false);   
        }

        /**
         * 根据输入进行提示标签，并且判断是否能够进行添加操作
         * @param text 输入的内容
         * @param numOfTag 已经有的标签数量
         * @param maxTags 最大的标签数量
         * @param show 是否只刷新推荐标签面板（当加载玩Container的时候只刷新推荐标签面板（false）,当搜索设置字符是时需要隐藏提示（true））
         */
        public void tagRecommend(string text, int numOfTag ,int maxTags, bool show)
        {
           
                // True only when the text is non-empty, another tag fits and show is false. With
                // "ab", 5 of 6 tags and show false, it passes true; at 6 of 6, or with empty text,
                // it passes false.
                tagRecommendController.tagRecommend(text, text != "" && numOfTag < maxTags && (show == false));
                // The post button is enabled regardless of input, even when no more tags fit.
                postBtnObj.SetActive(true);             
        }

        public void onPostBtnClick(GameObject obj)
        {
            // Text is handed over before the field is cleared; swapping the two lines would post
            // an empty string.
            tagController.onPostBtnClick(inputLabel.text);
            inputLabel.text = "";
            Reset();
        }

        /**
         * 添加推荐的tag
         */
        public void onRecommendTagClick(String text)
        {
            inputLabel.text = "";
            Reset();
        }

        /**
         * 删除之前的tag调用EditTagController中该tag的同名方法
         */
        public void deleteRecommendTagInEditTag(String text)
        {
            // Forwards to the stored EditTagController, which is null until initUI has run.
            tagController.onEditTagDelete(text);
        }

        public void ShowKeyboard()
        {
        }

        public void HideKeyboard()
        {
        }

        public override void OnSelected()
        {
        }

        public override void OnUnselected()
        {
        }

        void OnEnable()
        {
        }

        void OnDisable()
        {
        }

        #region Event Handlers

        void eventManager_nativeKeyBoardWillShowHandler(System.Object sender, NKeyBoardWillShowEventArgs envEventArgs)
        {
        }

        void eventManager_nativeKeyBoardWillHideHandler(System.Object sender, NKeyBoardWillShowEventArgs envEventArgs)
        {
        }

        void eventManager_nativeTextBoxShouldReturnHandler(System.Object sender, EventArgs envEventArgs)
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

        /// <summary>
        /// The default height of 368 matches the default KeyboardH of
        /// EditTagController.adjustScrollViewOffset.
        /// </summary>
        protected virtual void ShowKeyboardPanel(int keyboardHeight = 368, float animationDuration = 0.0f)
        {
        }

        protected virtual void HideKeyboardPanel(float animationDuration = 0.0f)
        {
        }
        #endregion
     
    }
}
