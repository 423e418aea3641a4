/*
 * Keys, kinds and payload structs for notifications about nearby cards and their comments, likes
 * and flowers, plus each card's display settings. A notification key picks the action, and the
 * matching context struct carries its data.
 */
using System;
using System.Collections.Generic;
using ZalvoLio.Protocol.Venus;

namespace ZalvoLio.Cupid.Nearby
{
    /// <summary>
    /// Per the doc comments, AppendCommentData prepares the comment data and AddCommentUI adds the
    /// cell. Most other actions come in the same Data and UI pairs, such as LikeData and LikeUI.
    /// </summary>
    public enum NearbyCardNotificationKey
    {
        AddFakeComment,
        /// <summary>
        /// for client to prepare NearbyComment 
        /// </summary>
        AppendCommentData,
        /// <summary>
        /// for viewController add actual NearbyComment cell
        /// </summary>
        AddCommentUI,
        DeleteCommentData,
        DeleteCommentUI,
        FlowerInfoChangeData,
        FlowerInfoChangeUI,
        LikeData,
        LikeUI,
        UnlikeData,
        UnlikeUI,
        UpdateNearbyData,
        UpdateNearbyUI,
        RePublish,
        CancelPublish,
        NeedReflow,
    }

    /// <summary>
    /// The underlying type is int; values start at 1, so 0 matches no member.
    /// </summary>
    public enum NearbyMsgType : int
    {
        Endorse = 1,
        Comment = 2,
        Diamond = 3,
        GuessGame = 4,
        Flower = 5,
    };

    /// <summary>
    /// Values are explicit, 0 to 8, and these members serve as the keys of
    /// NearbyCardDataContext.config.
    /// </summary>
    public enum NearbyCardConfigKey
    {
        ShowTimeTitle = 0,
        ShowFullScreenMask = 1,
        ShowAuthorPortrait = 2,
        ShowCommentListView = 3,
        LimitComment = 4,
        JumpToDetail = 5,
        DetailCommentType = 6,
        ShowOperatableIcon = 7,
        ShowShareView = 8,
    }

    public enum NearbyFakeType
    {
        IsReal,
        ClientFake,
        ServerFake,
    }

    // notify data structure
    public struct NearbyUINotifyContext
    {
        /// <summary>
        /// Holds the card before and after a change, so a UI handler gets both states.
        /// </summary>
        public NearbyCard oldNearbyCard;
        public NearbyCard newNearbyCard;
    }

    public struct NearbyNotifyContext
    {
        public NearbyCard nearbyCard;
    }

    public struct NearbyCommentNotifyContext
    {
        public NearbyCommentCollection collection;
        public Comment comment;
    }

    public struct NearbyLikeNotifyContext
    {
        /// <summary>
        /// The ids are UInt64 and cannot be stored in an int or long without risk of loss.
        /// </summary>
        public UInt64 articleId;
        public UInt64 authorInnerId;
        public UInt64 likeId;
    }

    public struct FlowerNotifyDataContext
    {
        public UInt64 articleId;
        public int flower;
        public int rank;
    }

    /// <summary>
    /// Copying this struct copies the dictionary reference, so every copy shares one config.
    /// Reading a key that is not in config throws KeyNotFoundException, so use TryGetValue for
    /// settings that may be absent.
    /// </summary>
    [Serializable]
    public struct NearbyCardDataContext
    {
        public NearbyCard nearbyCard;
        public Dictionary<NearbyCardConfigKey, bool> config;
    }

    [Serializable]
    public enum NearbyIconType
    {
        Operatable = 0,
        NoneOperatable = 1
    }
}
