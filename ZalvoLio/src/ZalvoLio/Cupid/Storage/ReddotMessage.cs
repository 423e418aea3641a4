using ZalvoLio.Cupid.Storage;


namespace ZalvoLio.Cupid.Storage
{
	/// <summary>
	/// 小红点信息的枚举列
	/// </summary>
	public class ReddotMessageColumns
	{
        ///表名
        public static string TABLE_NAME = null;
        /// <summary>
        /// 用户id
        /// </summary>
		public static string COLUMNS_INNER_ID;
        /// <summary>
        /// 小红点的个数
        /// </summary>
		public static string COLUMNS_REDDOT_COUNT;
        /// <summary>
        /// 小红点的类型 ID
        /// </summary>
        public static string COLUMNS_REDDOT_TYPE;
    }

    /// <summary>
    /// The fields line up with ReddotMessageColumns: inner ID, red-dot count, and type ID stored in
    /// reddotBtnID.
    /// </summary>
    public class ReddotMessage
    {
        public ulong innderId;
		public int reddotCount;
        public int reddotBtnID;
    }
}
