/*
 * Shows recommended tags as a draggable scroll view of buttons, with a page indicator and a
 * center-on-child component. initRecommendTag receives the tag list, the input field and the
 * owning EditTabBContainerController. tagRecommend takes a search keyword and a flag for showing
 * the box, while drag callbacks pair with mCurPageNum, which starts at page 0.
 */
using System.Collections.Generic;
using ZalvoLio.Venus.Manager;
using UnityEngine;


namespace ZalvoLio.Cupid.EditTag
{
    public class EditTagRecommendTagController : MonoBehaviour
    {
        public UIScrollView scrollView;
        public EditTagPageMarkController PageMark; //页面指示器，必须设置基础组件为UIGrid
       
        public UIButton[] mBtnArray;

        public UICenterOnChild centerOnChildScript;

        private EditTabBContainerController editTabBContainerCtl;

        //颁发移动距离大小设置，目前为多少就代表页面移动多少
        private readonly float mPageDistance = 1000f;

        private  int mCurPageNum = 0;//当前推荐标签页面编号
        private EditText input; // 输入框

        void Awake()
        {
        }

        public void onRecommendBtnClick(GameObject obj)
        {
        }


        /**
         * 对输入内容进行过滤从而进行推荐tag
         * @param name search的关键字
         * @param show 是否显示推荐框
         */
        public void tagRecommend(string name, bool show)
        {
        }

        /**
        * 初始化推荐框
        * @param taglist 设置tag到推荐框中
        * @param inputLabel 节点
        * @param ctl EditTabBContainerController控制器
         */
        public void initRecommendTag(List<string> taglist, EditText inputLabel, EditTabBContainerController ctl)
        {
        }

        /** scrollView 可拖动并且松开手指后滑动到某一页后的回调方法
         */
        public void DragFinished()
        {
        }

        public void OnDragEnd()
        {
        }

        public void OnPress()
        {
        }
    }
}
