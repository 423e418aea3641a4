/*
 * NearbyLikeData keeps one article's like count, whether the current user likes it, and the id of
 * that like; Like and Unlike update all three together, and OnLike and OnUnlike adapt them to
 * object-typed event handlers. NearbyLike is the component holding the icon, count label and
 * button for that data.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using ZalvoLio.Venus.Data;
using ZalvoLio.Protocol.Venus;


namespace ZalvoLio.Cupid.Nearby
{

    /// <summary>
    /// Serializable, with SerializeField on the private state, so Unity keeps it when the object is
    /// stored on a component such as NearbyLike.
    /// </summary>
    [Serializable]
    public class NearbyLikeData
    {
        [SerializeField]
        private int numLike;
        [SerializeField]
        private bool likeStatus;
        [SerializeField]
        private UInt64 likeId;
        [SerializeField]
        private List<AuthorInfo> likedUserList;

        public UInt64 articleId;
        public UInt64 authorInnerId;

        public NearbyLikeData(int numLike, bool likeStatus, UInt64 likeId,UInt64 articleId, UInt64 authorInnerId)
        {
            this.numLike = numLike;
            this.likeStatus = likeStatus;
            this.likeId = likeId;
            this.articleId = articleId;
            this.authorInnerId = authorInnerId;
        }

        /// <summary>
        /// Replaces each id only when it differs, so both end up equal to the arguments.
        /// </summary>
        public void MakeServerFake(UInt64 id,UInt64 innerid)
        {
            if (id != this.articleId)
            {
                this.articleId = id;
            }
            if(innerid !=this.authorInnerId)
            {
                this.authorInnerId = innerid;
            }
        }
        public int NumLike
        {
            set
            {
                numLike = value;
            }
        }

        public bool LikeStatus
        {
            set
            {
                likeStatus = value;
            }
        }

        public UInt64 LikeId
        {
            set
            {
                likeId = value;
            }
        }

        /// <summary>
        /// The count moves on every call regardless of the current status: from 5, Like gives 6 and
        /// a following Unlike gives 5 again.
        /// </summary>
        public void Like(UInt64 likeId)
        {
            NumLike = numLike + 1;
            LikeStatus = true;
            LikeId = likeId;
        }

        public void Unlike()
        {
            NumLike = numLike - 1;
            LikeStatus = false;
            LikeId = 0;
        }

        public void OnLike(object obj)
        {
            // obj must be a Hashtable whose "LikeId" entry is a boxed UInt64; any other type, or a
            // missing key, makes the cast or unboxing throw.
            Hashtable data = (Hashtable)obj;
            UInt64 likeId = (UInt64)data["LikeId"];
            Like(likeId);
        }

        public void OnUnlike(object obj)
        {
            // The argument is ignored.
            Unlike();
        }
    }

    public class NearbyLike : MonoBehaviour
    {
        public UISprite icon;
        public UILabel numLikeLabel;
        public ButtonBehaviour likeButton;
        public bool autoRefresh;
        public NearbyIconType iconType;
        
        [SerializeField]
        private NearbyLikeData m_likeData;
        public NearbyLikeData Data { set {} }

        void UpdateUI()
        {
        }

        // Use this for initialization
        void Start()
        {
        }

        void setLikeStatus(bool likeStatus)
        {
        }

        void UnlikeCallback(bool yes)
        {
        }
        // when user click like button
        void OnLikeButtonClick(object obj)
        {
        }

        void OnDataChanged(object obj)
        {
        }

        void Awake()
        {

        }

        void Destroy()
        {
        }
    }
}
