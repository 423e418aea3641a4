/*
 * A friend operation handler and friend list request interfaces, sharing the
 * FriendOperationCallback result type.
 */
using ZalvoLio.Cupid.FriendCenter;
using ZalvoLio.Protocol.Venus;

namespace ZalvoLio.Cupid.Manager
{
    public interface IFriendOperationHandler
    {
        void HandlerFriendOperation(FriendInfo friendInfo, FriendOperationCallback callback);
    }

    public interface IFriendRequest
    {
        /// <summary>
        /// Each list request takes its parameters and a FriendRequestCallback, which receives a
        /// FriendRequestResult.
        /// </summary>
        void RequestDislikeList(FriendRequestParameter friendRequestParameter, FriendRequestCallback callback);
        void RequestLikeList(FriendRequestParameter friendRequestParameter, FriendRequestCallback callback);
        void RequestFriendList(FriendRequestParameter friendRequestParameter, FriendRequestCallback callback);
    }

    /// <summary>
    /// FriendRequestResult derives from FriendOperationResult, so a list result can also be passed
    /// to this callback type.
    /// </summary>
    public delegate void FriendOperationCallback(FriendOperationResult result);
}
