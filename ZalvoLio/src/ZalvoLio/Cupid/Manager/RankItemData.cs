namespace ZalvoLio.Cupid.Manager {
    using ZalvoLio.DataPresentation;
    using ZalvoLio.Protocol.Venus;
    using UnityEngine;

    using ZalvoLio = global::ZalvoLio;

    /// <summary>
    /// 排名的数据.
    /// </summary>
    public class RankItemData {
        /// <summary>
        /// 内部Id.
        /// </summary>
        private ulong mXinID;

        /// <summary>
        /// 名次.
        /// </summary>
        private uint mIndex;

        /// <summary>
        /// 名称.
        /// </summary>
        private string mUserName;

        /// <summary>
        /// Url.
        /// </summary>
        private string mUserHeadUrl;

        /// <summary>
        /// 用户信息.
        /// </summary>
        private string mUserInfo;

        /// <summary>
        /// 积分.
        /// </summary>
        private string mUserRankPoint;

        /// <summary>
        /// 积分种类.
        /// </summary>
        private RankType mRankType;

        /// <summary>
        /// 是否是女神.
        /// </summary>
        private bool mGoddess;

        #region ObjectTest

        /// <summary>
        /// Sets the X in identifier.
        /// </summary>
        /// <value>The X in identifier.</value>
        public ulong InnerId
        {
            set
            {
            }
        }

        /// <summary>
        /// Sets the index of the rank.
        /// </summary>
        /// <value>The index of the rank.</value>
        public uint RankIndex
        {
            get
            {
                return mIndex;
            }
            set
            {
                mIndex = value;
            }
        }

        /// <summary>
        /// Sets the name of the user.
        /// </summary>
        /// <value>The name of the user.</value>
        public string UserName
        {
            get
            {
                return mUserName;
            }
            set
            {
                mUserName = value;
            }
        }

        /// <summary>
        /// Sets the head URL.
        /// </summary>
        /// <value>The head URL.</value>
        public string HeadUrl
        {
            set
            {
            }
        }

        /// <summary>
        /// Sets the user info.
        /// </summary>
        /// <value>The user info.</value>
        public string UserInfo
        {
            set
            {
            }
        }

        /// <summary>
        /// Sets the rank point.
        /// </summary>
        /// <value>The rank point.</value>
        public string RankPoint
        {
            set
            {
            }
        }

        /// <summary>
        /// Sets the type of the rank.
        /// </summary>
        /// <value>The type of the rank.</value>
        public RankType RankType
        {
            set
            {
            }
        }

        /// <summary>
        /// Sets a value indicating whether this <see cref="RankItemData"/> is goddness.
        /// </summary>
        /// <value><c>true</c> if is goddness; otherwise, <c>false</c>.</value>
        public bool IsGoddness
        {
            set
            {
            }
        }
        #endregion
    }
}
