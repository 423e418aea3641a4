/*
 * Enums naming the friend pages and the four friend operations, each numbered from 0.
 */
namespace ZalvoLio.Cupid.FriendCenter
{
    public enum FriendPageType
    {
        LIKE,
        DISLIKE,
        MAIN,
        CHAT,
        UNKNOW
    }

    public enum FriendOperationType
    {
        LIKE,
        DISLIKE,
        RETRIEVE,
        VINDICATE
    }
}
