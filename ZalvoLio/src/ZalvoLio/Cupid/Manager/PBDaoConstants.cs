/*
 * Names of the storage tables, one constant per table. Because they are const, their values are
 * compiled into the code that uses them, so callers must be rebuilt after a change.
 */
namespace ZalvoLio.Cupid.Manager
{
    /// <summary>
    /// 表名
    /// </summary>
    public static class PBDaoConstants
    {
        /// <summary>
        /// This name starts with the tab_ prefix while the others start with table_, so use the
        /// constant rather than building the name by hand.
        /// </summary>
        public const string TABLE_FRIEND_LIST = "tab_friend_list";

        public const string TABLE_MEEETINGS_PERSONINFO = "table_meeetings_personinfo";

        public const string TABLE_MEEETINGS_ALLUSERINFO = "table_meeetings_alluserinfo";

        public const string TABLE_AROUNDPAGE_PERSONINFO = "table_aroundpage_personinfo";

        public const string TABLE_AROUNDPAGE_ALLUSERINFO = "table_aroundpage_alluserinfo";

        public const string TABLE_HOTTAG_PAGE = "table_hottag_page";

        public const string TABLE_RECEIVE_MESSAGE = "table_receive_message";

        public const string TABLE_SEND_MESSAGE = "table_send_message";

        public const string TABLE_RECEIVE_COMMENT = "table_receive_comment";

        /// <summary>
        /// The four ranking tables after this one are split into day or week and goddess or rich
        /// man, the same four cases as RankType.
        /// </summary>
        public const string TABLE_TOP_RANK_LIST = "table_top_rank_list";

        /// <summary>
        /// 女神日榜
        /// </summary>
        public const string TABLE_RANK_DAY_GODDESS = "table_rank_list_day_goddess";       


        /// <summary>
        /// 女神周榜
        /// </summary>
        public const string TABLE_RANK_WEEK_GODDESS = "table_rank_list_week_goddess";       


        /// <summary>
        /// 土豪日榜
        /// </summary>
        public const string TABLE_RANK_DAY_RICHMAN = "table_rank_list_day_richman";          


        /// <summary>
        /// 土豪周榜
        /// </summary>
        public const string TABLE_RANK_WEEK_RICHMAN = "table_rank_list_week_richman";        

    }
}
