/*
 * Message source codes; the box sources take 9999 to 10002, far apart from the list sources 1 and
 * 2.
 */
namespace ZalvoLio.Cupid.Data
{
    public enum MessageSoure
    {
        NormalMessage = 1,
        HideInMessageList = 2,
        InputBoxMessage = 9999,
        OutputBoxMessage = 10000,
        CommentBoxMessage = 10001,
        GiftNotifyMessage = 10002
    }
}
