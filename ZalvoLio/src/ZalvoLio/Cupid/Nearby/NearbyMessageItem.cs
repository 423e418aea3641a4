/*
 * One notification row. Setting data fills the labels, the cover and the portrait, and copies the
 * author, article and sender details into a NearbyCommentMessage that switches its layout by feed
 * type. A portrait tap opens the album page with a copy of the author's user info. A row tap
 * either updates NearbyDetailData for liked feeds or fetches the article and opens a page chosen
 * by feed type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Common.UI;
using ZalvoLio.DataPresentation;
using ZalvoLio.Navigation;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Venus.Data;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Venus;
using ZalvoLio.Venus.Component;
using ZalvoLio.Venus.Request;

namespace ZalvoLio.Cupid.Nearby
{
    /// <summary>
    /// One notification row: author, time, cover, portrait, and the comment state by type.
    /// </summary>
    public class NearbyMessageItem : ListItemView
    {
        public UILabel Nickname;
        public UILabel Timestamp;
        public UIAutoLoadSquareTexture ArticleImage;
        public UIAutoLoadSquareTexture UIPortrait;
        public UISprite Mask;
        public ButtonBehaviour ItemButton;
        public GameObject Comment;
        public GameObject Endorse;
        public GameObject Diamond;
        public ButtonBehaviour portraitButtonBehaviour;

        private GameObject mMessageGo;

        private DateTime m_preTimeStamp = new DateTime();
        private DateTime m_lastTimeStamp = new DateTime();

        /// <summary>
        /// Holds this row's IDs, names, comment text and state. ShowArticle later reads ArticleID
        /// and AuthorInnerId from it.
        /// </summary>
        private NearbyCommentMessage mComment;

        private FeedsInfo m_data;
        void Awake()
        {
            base.Awake();
            mComment = new NearbyCommentMessage();
            // mComment is created on the line above so that it exists before its handler is added
            // to the shared personal-data event.
            EventManager.GetInstance().personalDataChangedEventHandler += mComment.OnDataChanged;
            portraitButtonBehaviour.onClick = OnPortraitClick;
            ItemButton.onClick = ShowArticle;
        }

        void OnPortraitClick(object obj)
        {
            ZalvoLioCupidDataManager manager = ZalvoLioCupidDataManager.GetInstance();

            // 必须copy一个新的allUserInfo，否则会在TiMiCupidDataManager.GetAllUserInfo被更新
            AllUserInfo allUserInfo;
            // When the author is missing from the cached user list, the model manager's
            // AllUserInfo is used instead.
            if (!manager.AllUserListData.users.TryGetValue(m_data.author_info.inner_id, out allUserInfo))
                allUserInfo = ZalvoLioCupidModelManager.AllUserInfo;
            AllUserInfo otherAllUserInfo = new AllUserInfo();
            ZalvoLioCupidDataManager.CopyProperties<AllUserInfo, AllUserInfo>(otherAllUserInfo, allUserInfo);
            List<AllUserInfo> userList = new List<AllUserInfo>();
            userList.Add(otherAllUserInfo);

            // The album page receives a one-item list holding the copy, under "OtherAllUserInfo".
            Hashtable pagedata = new Hashtable();
            pagedata.Add("OtherAllUserInfo", userList);
            //这里进入的是相册页面
            ZalvoLioCupidFacade facade = ZalvoLioCupidFacade.GetInstance();
            PageManager pageManager = facade.GetPageManager();

            pageManager.ShiftInPage(EPageID.ALBUM_PAGE, pagedata);
        }

        public FeedsInfo data
        {
            set
            {
                // m_data is stored first because the click handlers read it later; SetMessageData
                // works only from its argument.
                m_data = value;
                SetMessageData(value);
            }
        }
        protected internal override void SyncWithDataContext(object dataContext)
        {
            if (dataContext == null)   // data is null means we are pooling this object.
            {
                return;
            }
        }

        /// <summary>
        /// Type 3 feeds skip the article fetch. With a non-empty comment they publish the article
        /// and author IDs through NearbyDetailData; without one they do nothing. Other types fetch
        /// the article and choose a page in the callback.
        /// </summary>
        void ShowArticle(object obj)
        {
            //如果是点赞时，不做处理
            if (m_data.feeds_type == 3)
            {
                //如果有评论，则进入回答的界面；否则进入回答界面
                if (m_data.comment != null && m_data.comment.content != "")
                {
                    Hashtable dic = new Hashtable();
                    dic.Add("NearbyID", mComment.ArticleID);
                    dic.Add("NearbyInnerID", mComment.AuthorInnerId);
                    dic.Add("NearbyCommon", false);     //不需要判断，可以直接回答玩游戏
                    // No page is shifted in here; only NearbyDetailData receives the table.
                    ZalvoLioCupidDataManager.GetInstance().NearbyDetailData.UpdateData(dic);
                }

                return;
            }

            // The article is fetched first; its page opens in the callback, once NearbyCard holds
            // it.
            NearbyArticleManager.GetArticle(m_data.article_id, delegate(NearbyArticle article)
            {
                // The article is stored on the NearbyCard model before any page opens. For feeds
                // types other than 1 and 2, no page opens.
                NearbyCard nearbyCard = Facade.GetModel<NearbyCard>(ModelID.NearbyCard);
                nearbyCard.Article = article;
                
                //如果是点赞时，不做处理
                if (m_data.feeds_type == 3)
                {
                    //如果有评论，则进入回答的界面；否则进入回答界面
                    if (m_data.comment != null && m_data.comment.content != "")
                    {
                        nearbyCard.FromScene = "NearbyMessagePage";
                        nearbyCard.ShowComment = "NearbyCommentInput";

                        ZalvoLioCupidFacade.GetInstance().GetPageManager().ShiftInPage(EPageID.NEARBY_DETAIL_PAGE);
                    }
                    else
                    {
                        ZalvoLioCupidFacade.GetInstance().GetPageManager().ShiftInPage(EPageID.NEARBY_DETAIL_PAGE);
                    }
                }
                else if (m_data.feeds_type == 1)
                {
                    nearbyCard.Article = article;
                    // Type 1 feeds open the topic guess page for the stored article.
                    ZalvoLioCupidFacade.GetInstance().GetPageManager().ShiftInPage(EPageID.TOPIC_GUESS_PAGE);
                }
                else if (m_data.feeds_type == 2)
                {
                    //如果是分享，登录用户自己的话，则打开个人中心页面；如果是他人的话，则直接打开文章页面
                    AllUserInfo allUserInfo = ZalvoLioCupidModelManager.AllUserInfo;
                    // A match opens the album page at this ArticleId. Otherwise the author's user
                    // info is requested and the detail page opens.
                    if (allUserInfo.inner_id == m_data.author_info.inner_id)
                    {
                        ZalvoLioCupidFacade.GetInstance().GetPageManager().ShiftInPage(EPageID.ALBUM_PAGE, new Hashtable { { "ArticleId", m_data.article_id } });
                    }
                    else
                    {
                        nearbyCard.FromScene = "NearbyDetailPage";
                        AllUserListManager allUserListManager = ZalvoLioCupidDataManager.GetInstance().AllUserListData;

                        // The author's user list is requested before the page is shifted in, so
                        // the page can fill in when the reply arrives.
                        UInt64[] userIdList = { m_data.author_info.inner_id };
                        ZalvoLioCupidGateManager.Instance.QueryAllUserListReq(userIdList, allUserListManager);

                        ZalvoLioCupidFacade.GetInstance().GetPageManager().ShiftInPage(EPageID.NEARBY_DETAIL_PAGE);
                    }
                }
            }
            ,null
            ,ZalvoLioCupidDataManager.GetInstance().isLocalFeed
                                                           );
        }

        /// <summary>
        /// Fills the row and mComment. Type must be set before SwitchToState picks the layout.
        /// </summary>
        void SetMessageData(FeedsInfo msgData)
        {
            // author is not null-checked here; NearbyMessageController passes only feeds whose
            // author_info and nickname are set.
            AuthorInfo author = msgData.author_info;
            // The one who answered, commented or liked.
            AuthorInfo other = msgData.comment != null ? msgData.comment.from_user : msgData.like_info != null ? msgData.like_info.from_user : msgData.answer_info;
            //设置用户昵称
            Nickname.text = author.nickname;
            // The nickname goes both to the label and to mComment.
            mComment.AuthorName = author.nickname;
            //设置时间戳
            Timestamp.text = TimestampHelper.ChagetimestampToTime((long)author.time);
            //设置封面图
            SetArticleImage(msgData.picture_url);
            //设置头像
            GetPortrait(author.head_url);
            //设置作者ID
            mComment.AuthorInnerId = author.inner_id;
            //设置文章ID
            mComment.ArticleID = msgData.article_id;

            //得到评论类型：回答1、评论2、赞3
            int msgType = msgData.feeds_type;
            //如果有评论和表情
            if (msgType == 1 || msgType == 2)
            {
                // Types 1 and 2 read comment.content without a null check, so those feeds must
                // carry a comment.
                mComment.Comment = msgData.comment.content;
            }

            // other is null when the feed has no comment, like_info or answer_info; then the Other
            // fields keep whatever they held before.
            if (other != null)
            {
                //发出人的ID
                mComment.OtherAuthorInnerId = other.inner_id;
                //发送人的昵称
                mComment.OtherAuthorName = other.nickname;
                //发送人签名链接
                mComment.OtherAuthorPortraitUrl = other.head_url;
            }
            //切换状态
            mComment.SwitchToState(msgType);
            //时间戳
            mComment.Timestamp = author.time;
        }

        /// <summary>
        /// A null URL skips loading, so the old texture remains.
        /// </summary>
        void SetArticleImage(string url)
        {
            if (url != null)
            {
                ArticleImage.url = url;
            }
        }

        /// <summary>
        /// Only an empty string is skipped here; a null URL is still passed on.
        /// </summary>
        void GetPortrait(string url)
        {
            if (url != "")
            {
                UIPortrait.Load(url);
            }
        }
    }
}
