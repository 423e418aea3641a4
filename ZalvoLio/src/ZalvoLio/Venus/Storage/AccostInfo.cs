/*
 * AccostInfo holds one entry's innerId, heaUrl, nickName, accostText and accostTime.
 * AccostInfoConsts holds matching static column-name strings, all null until assigned.
 */
namespace ZalvoLio.Venus.Storage
{
    public class AccostInfo
    {
        public ulong innerId;
        public string heaUrl;
        public string nickName;
        public string accostText;
        public long accostTime;
    }

    public class AccostInfoConsts
    {
        public static string TABLE_NAME = null;
        public static string INNER_ID;
        public static string HEAD_URL;
        public static string NICK_NAME;
        public static string ACCOST_TEXT;
        public static string ACCOST_TIME;
    }
}
