/*
 * Static column-name strings for comment records, plus TABLE_NAME; each one is null until
 * assigned.
 */
namespace ZalvoLio.Venus.Storage
{
    public class NearbyCommentMsg
    {
        public static string TABLE_NAME = null;
        public static string COMMENT_ID;
        public static string TIME_STAMP;
        public static string COMMENT_CONTENT;
        public static string FROM_AUTHOR_ID;
        public static string TO_AUTHOR_ID;
    }
}
