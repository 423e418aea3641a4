/*
 * Four friend actions, each taking the friend's record and a FriendOperationCallback that receives
 * a FriendOperationResult. The alias makes FriendInfo resolve to the Venus protocol type even if
 * another imported namespace also declares one.
 */
using ZalvoLio.Cupid.Protocol;
using ZalvoLio.Cupid.Manager;
using ZalvoLio.Protocol.Venus;
using FriendInfo = ZalvoLio.Protocol.Venus.FriendInfo;

namespace ZalvoLio.Cupid.CacheCenter
{
    public interface IFriendOperation
    {
        void Dislike(FriendInfo friendInfo, FriendOperationCallback callback);
        void Like(FriendInfo friendInfo, FriendOperationCallback callback);
        void Retrieve(FriendInfo friendInfo, FriendOperationCallback callback);
        void Revindicate(FriendInfo friendInfo, FriendOperationCallback callback);
    }
}
