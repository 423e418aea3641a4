/*
 * List item that shows a two-column grid of slide images with page marks, plus a button that opens
 * the tag publish page. While the item is enabled it switches off the drag handlers of its
 * children and of the enclosing list, and turns them back on when disabled. InitSlide builds the
 * grid from SlideData and resets the page counters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using UnityEngine;
using ZalvoLio.DataPresentation;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Nearby;
using ZalvoLio.Cupid.ChatUI;
using ZalvoLio.Navigation;
using ZalvoLio.Venus;
using ZalvoLio.Venus.Data;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Venus.Component;


namespace ZalvoLio.Venus.Nearby
{
    public class NearbySlideController : ListItemView
    {
        [SerializeField]
        private GameObject UIGrid = null;

        [SerializeField]
        private GameObject ImagePage = null;

        [SerializeField]
        private PagesMarkController PageMark = null;

        [SerializeField]
        private UIScrollView ScrollView = null;

        [SerializeField]
        private ButtonBehaviour SendArticle;

        UIDragScrollView[] mSlideScrollView;
        UIDragScrollView mNearbyListView;

        int mPageDistance;
        int mCurPage;
        int mTotalPage;
        int mShowPage;

        List<SlideData> mSlideDataList;

        string mImageData;

        bool isEnable = false;

        void Awake()
        {
            if (ScrollView != null)
            {
                // Lets the scroll view drag even when its content fits inside it.
                ScrollView.disableDragIfFits = false;
            }
            // The drags that OnEnable switches off: those of the slide's items and of the list it sits in.
            mSlideScrollView = GetComponentsInChildren<UIDragScrollView>(true);
            mNearbyListView = NGUITools.FindInParents<UIDragScrollView>(gameObject);
        }

        void Start()
        {
            SendArticle.EventComponent.SetEventDelegate(this, "OnClick", OnSendArticle);
        }
        void OnSendArticle(object obj)
        {
            Hashtable dic = new Hashtable();
            //指明从哪里进入到发布器
            dic.Add("fromScene", "NearbySlide");
            ZalvoLioCupidFacade facade = ZalvoLioCupidFacade.GetInstance();
            // The Hashtable reaches the tag page with fromScene set to "NearbySlide".
            facade.GetPageManager().ShiftInPage(EPageID.NEARBY_TAG_PAGE_FROM_NEW_BOSS, dic);
        }
        private void LoadSlideData(string texTagData){
        }
        private void OnPlaySlide()
        {
        }

        private void InitSlide(List<SlideData> data)
        {
            int perRow = 2;
            // Rows are the count divided by perRow, rounded up: 5 items give 5 / 2 + 1 = 3 rows, 4
            // items give 2.
            int row = data.Count % perRow == 0 ? data.Count / perRow : data.Count / perRow + 1;

            for (int i = 0; i < row; i++)
            {
                GameObject eachRow = ImagePage;

                for (int j = 0; j < perRow; j++)
                {
                    // Skips the empty second cell of a last row: with 5 items, i = 2 and j = 1
                    // gives index 5, which is not below 5.
                    if (i * perRow + j < data.Count)
                    {
                        // The image is set on the ImagePage template before AddChild instantiates
                        // a copy under the grid, so each copy carries its own item's image.
                        eachRow.GetComponent<NearbySlideItem>().SetImage(data[i * perRow + j]);

                        NGUITools.AddChild(UIGrid, eachRow);
                    }
                }
            }
            UIGrid.GetComponent<UIGrid>().Reposition();

            // Read after Reposition; the grid's cell width is the distance between two pages.
            mPageDistance = (int)UIGrid.GetComponent<UIGrid>().cellWidth;

            //设置slidePage的点的数量
            mTotalPage = data.Count;

            // Marks are the total divided by mShowPage, rounded up: 5 items with mShowPage 2 give
            // 5 / 2 + 1 = 3 marks.
            if (mTotalPage % mShowPage > 0)
            {
                PageMark.InitMarks(mTotalPage / mShowPage + 1);
            }
            else
                PageMark.InitMarks(mTotalPage / mShowPage);

            //设置page的高度
            UIGrid.GetComponent<UIGrid>().cellHeight = ImagePage.GetComponent<UISprite>().height;

            // Back on the first page, and isEnable records that the slide has been built.
            mCurPage = 0;
            isEnable = true;
        }

        void OnSlideStart()
        {

        }
        void OnSlideFinished()
        {
            // true includes inactive children, so handlers that are inactive now are turned off as
            // well.
            UIDragScrollView[] dragViews = this.gameObject.GetComponentsInChildren<UIDragScrollView>(true);
            foreach (UIDragScrollView dragView in dragViews)
            {
                dragView.enabled = false;
            }
        }

        void OnDisable()
        {
            // Only when ScrollView is assigned; it relies on Awake having filled mSlideScrollView
            // and found mNearbyListView, and Unity runs Awake before the first OnEnable.
            if (ScrollView != null)
            {
                for (int index = 0; index < mSlideScrollView.Length; index++)
                {
                    mSlideScrollView[index].enabled = true;
                }
                mNearbyListView.enabled = true;
            }
        }

        void OnEnable()
        {
            // Mirror of OnDisable: these handlers stay off for as long as this item is enabled.
            if (ScrollView != null)
            {
                for (int index = 0; index < mSlideScrollView.Length; index++)
                {
                    mSlideScrollView[index].enabled = false;
                }
                mNearbyListView.enabled = false;
            }
        }

        private void OnPress(bool pressed)
        {
        }

        private void OnDrag(Vector2 delta)
        {
        }

        private void OnDragEnd()
        {
        }
        private void OnClick()
        {
        }
    }
}
