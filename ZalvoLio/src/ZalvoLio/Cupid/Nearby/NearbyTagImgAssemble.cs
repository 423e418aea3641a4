/*
 * Controller for a tag's image page. It implements IRequestDataInterface<SearchTagRsp>, so search
 * replies arrive through OnSuccess and OnFailed. Found pictures are kept in mSearchTagList as a
 * list of rows. Beside them it keeps the tag name, the tag's image count, the paging index and the
 * scene the page was opened from. A serialized publish popup prefab backs ShowPublishMenu.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using ZalvoLio.Cupid;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Common.Event;
using ZalvoLio.Cupid.Common.UI;
using ZalvoLio.Cupid.Nearby;
using ZalvoLio.Navigation;
using ZalvoLio.Venus.Data;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.UnityNetwork;

namespace ZalvoLio.Cupid.Nearby
{
    public class NearbyTagImgAssemble : Controller,IRequestDataInterface<SearchTagRsp>
    {
        public UIListView ListView;

        public GameObject TagImageItem;

        GameObject TagPostPagePrefeb;

        //顶部的标签名字
        public UILabel TagName;
        //用于存储所有搜索得到的tag图片的二维链表
        List<List<ArticlePicture>> mSearchTagList;
        //保存当前的标签名字
        string mCurTagName;
        //保存页数
        int mPageMaxNum = 2;
        //保存列数
        int mLineMaxNum = 3;

        /// <summary>
        /// Highest index loaded so far, used to page the next search.
        /// </summary>
        int mLocalMaxIndex = 0;
        //保存该标签拥有图片的数量
        int mTagTotalNum;
        //back按钮
        public ButtonBehaviour BackButton;

        //消息来的场景
        public Hashtable fromSceneData;
        string mFromScene;

        UIWidget loadingView;

        [SerializeField]
        private NearbyPublishPopup m_publishPopupPrefab;

        /// <summary>
        /// Virtual, so a subclass can replace or extend this Unity Awake step.
        /// </summary>
        protected virtual void Awake()
        {
        }
        private void stopScroll()
        {
        }

        public void OnRowClick(int row, int column)
        {
        }

        public override void OnResume(Hashtable data)
        {
        }

        void BackHandle(object obj)
        {
        }

        public void OnStart()
        {
        }

        public void OnEnd()
        {
        }

        /// <summary>
        /// Takes the tag name and a TagImageSortType, so one tag can be searched under different
        /// orders.
        /// </summary>
        private void GetTagImages(string tagName, TagImageSortType sortType)
        {
        }

        public void OnSuccess(SearchTagRsp result)
        {
        }

        public void OnFailed(MsgInfo msgInfos)
        {

        }
        //等待状态
        public void CreateLoadingView()
        {
        }

        public void ClearLoadingView()
        {

        }

        /// <summary>
        /// 显示发布菜单。
        /// </summary>
        public void ShowPublishMenu()
        {
        }
    }
}
