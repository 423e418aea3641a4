using ZalvoLio;
using ZalvoLio.Protocol.Venus;

namespace ZalvoLio.Cupid.Storage
{
    /// <summary>
    /// FriendInfo的枚举列
    /// </summary>
    public class FriendInfoColumns
	{
        ///表名
        public static string TABLE_NAME = null;
        /// <summary>
        /// 用户id
        /// </summary>
		public static string COLUMNS_INNER_ID;
        /// <summary>
        /// 关系类型
        /// </summary>
		public static string COLUMNS_FRIEND_TYPE;
        /// <summary>
        /// 时间戳
        /// </summary>
        public static string COLUMNS_TIMESTAMP;
    }
}
