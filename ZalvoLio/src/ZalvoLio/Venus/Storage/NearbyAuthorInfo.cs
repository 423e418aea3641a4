/*
 * Static column-name strings from INNER_ID to TIME, plus a table name, all null until code assigns
 * them.
 */
namespace ZalvoLio.Venus.Storage
{
    public class NearbyAuthorInfo
    {
        public static string TABLE_NAME = null;
        public static string INNER_ID;
        public static string NICK_NAME;
        public static string HEAD_URL;
        public static string LOCK_STATUS;
        public static string VALUE;
        public static string DISTANCE;
        public static string TIME;
    }
}
