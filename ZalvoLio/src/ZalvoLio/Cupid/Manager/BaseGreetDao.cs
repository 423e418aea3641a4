/*
 * Declares BaseGreetDao, a BaseDao subclass with a protected TableName that takes lists of
 * GreetItem; GreetDaoColumns, five static column-name strings; and GreetItem, one entry's id, user
 * name, user URL, timestamp and sex.
 */
using System.Collections.Generic;

using ZalvoLio.Cupid.Storage;

namespace ZalvoLio.Cupid.Manager
{
    public class BaseGreetDao : BaseDao
    {
        protected string TableName;

        public BaseGreetDao()
        {
        }

        public void InsertGreetList(List<GreetItem> msgList)
        {
        }

        public void DeleteAll()
        {
        }
    }

    public class GreetDaoColumns
    {
        /// <summary>
        /// The explicit null matches the default that the other four strings get.
        /// </summary>
        public static string COLUMNS_INNER_ID = null;
        public static string COLUMNS_USER_NAME;
        public static string COLUMNS_USER_SEX;
        public static string COLUMNS_HEAD_URL;
        public static string COLUMNS_TIME_STAMP;
    }

    public class GreetItem
    {
        private long innerId;
        private string userName;
        private string userUrl;
        private long greetTimestamp;
        private int userSex;

        /// <summary>
        /// Each property is write-only, so code outside GreetItem can set a value but cannot read
        /// it back.
        /// </summary>
        public long InnerId
        {
            set { innerId = value; }
        }

        public string UserName
        {
            set { userName = value; }
        }

        public string UserUrl
        {
            set { userUrl = value; }
        }

        public long GreetTimestamp
        {
            set { greetTimestamp = value; }
        }

        public int UseSex
        {
            set { userSex = value; }
        }
    }
}
