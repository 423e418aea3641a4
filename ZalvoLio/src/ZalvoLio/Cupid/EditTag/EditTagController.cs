/*
 * Runs the profile tag editor: back and save buttons, a scroll view holding the page table and the
 * tag-area table, a container of tag item rows, and a second container swapped in for adding and
 * searching tags. It implements OnModifyProfileTag, receiving OnSuccess and OnFailed for the save
 * request. It exposes onEditTagDelete and onPostBtnClick, which EditTabBContainerController calls.
 * The tag list, row count and six-tag cap feed the table layout and scroll offset.
 */
using UnityEngine;
using System.Collections;

using ZalvoLio.Venus.Manager;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Layouting;
using ZalvoLio.Layout;
using System.Collections.Generic;
using System;

namespace ZalvoLio.Cupid.EditTag
{
  

    public class EditTagController : Controller , OnModifyProfileTag
    {
        public ButtonBehaviour BackButton;
        public ButtonBehaviour SaveButton;
        public UIWidget container;
        public UITable table;//整个页面的UITable
        public UITable EditTagTable; //editTag-content container上的UITable
        public UIScrollView sPanel;

        public GameObject mTagItemContainerGameobject; // tag按钮
        public GameObject mBContainerGameobject; // 保存container，供addtag和searchTag进行交替显示

        private string returnName;  // Profile 返回名

        private readonly int sprintDelta = 40;
        private readonly int tagItemHeight = 70 + 15;//标签行高

        private int mTagLineNums = 0;   //标签行数
        private int mMaxTagNums = 6;    //标签最大数量
        private int mRecommendTagHeight; //推荐标签动态Item的高度
        private float mOrigalTablePostionX; //设置mTagItemContainerGameobject的偏移量作用

        /// <summary>
        /// mTagList holds the tag strings and mTagItemGameObjects the row objects; both are null
        /// until assigned.
        /// </summary>
        private List<string> mTagList;            //标签显示列表依靠mTagLineNums进行是是否刷新

        private List<GameObject> mTagItemGameObjects;
        private GameObject mRecommendGameObject;        //推荐框中的移动算法会修改，需要保存Gameobject对象，在移动中显示/隐藏操作需要获得该对象
        
        private bool isModified = false;

        void Awake()
        {
        }

        void Start()
        {
        }

        void OnDestory()
        {
        }

        /**
         * 点击返回按钮时的回调方法
         */
        public void OnBackButton(System.Object obj)
        {
        }


        /**
         * 保存按钮的回调方法
         * 调用调用MemberManager 中的setProfileModifyTagCallback方法实现从client 到server的数据传递
         * @param obj 事件对象
         */
        public void OnSaveButton(System.Object obj)
        {  
        }

        private void doSuccess()
        {
        }

        /// <summary>
        /// OnSuccess and OnFailed are the OnModifyProfileTag callbacks; OnFailed receives the
        /// network MsgInfo for the failed request.
        /// </summary>
        public void OnSuccess()
        {
        }

        public void OnFailed(UnityNetwork.MsgInfo msg)
        {
        }


        /// 屏幕提示框
        void CreateLoadingView()
        {
        }

        void ClearLoadingView()
        {
        }

        public override void OnResume(Hashtable data)
        {
        }

        void DelayInitUI()
        {
        }


        /**
         * 当scrollView中的表格尺寸发生变化是调用该方法
         * @param tran Gameobject对象的Transform对象
         */
        void adjustTablePostion(UnityEngine.Transform tran)
        {
        }

        /**
         * 当container中tag按钮的上的delete按钮被点击是调用该方法，添加tag时同理
         * @param tagName 需要添加或者删除的tagName(tag中的仅能包含文字,标签的标记,不管怎么改的只让用户看到文字)
         */
        public void onEditTagDelete(String tagName)
        {
        }

        /**
         * 当Container上的post按钮被点击时会调用这个方法
         * @param text 提交总text
         */
        public void onPostBtnClick(String text)
        {
        }

        //自己实现静态 Container，tagItemList容器的排列（1,3）
        private void initTagItem(List<string> taglist)
        {
        }


        // 按钮默认为2行，2行总高度为240（240+10）
        // 当开始显示第3行和第四行需要修改界面 同理第5行和第6行需要修改
        void refreshTable()
        {
        }

        /**
  * scrollView进行偏移相应大小
  * @param toButtom 是否滚动到最低部
  * @param KeyboardH 键盘的高度
  */
        public void adjustScrollViewOffset(bool toButtom, float KeyboardH = 368)
        {
        }

//----------------------推荐标签算法-----------------
        private void initRecommend()
        {
           
        }
        void OnEnable()
        {
        }

        void OnDisable()
        {
        }
    }
}
