using ZalvoLio.Cupid.Storage;

namespace ZalvoLio.Cupid.Manager
{
    /// <summary>
    /// The unread counts of the message boxes (received, sent, comments). Nothing records box
    /// messages here yet, so each count is 0.
    /// </summary>
    public class MessageRecordDao : BaseDao
    {
        public static readonly MessageRecordDao Instance = new MessageRecordDao();

        public int getUnReadCommentCount()
        {
            return 0;
        }

        public int getTotalUnReadInputMsg()
        {
            return 0;
        }

        public int getTotalUnReadOutputMsg()
        {
            return 0;
        }
    }
}
