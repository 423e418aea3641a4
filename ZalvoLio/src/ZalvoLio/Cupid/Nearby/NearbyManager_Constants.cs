namespace ZalvoLio.Cupid.Nearby
{
    /// <summary>
    /// 定制卡片类型显示
    /// </summary>
    public enum TagImageFilterType
    {
        /// <summary>
        /// NoFilter follows as 3, after Male 1 and Female 2.
        /// </summary>
        Male = 1,
        Female = 2,
        NoFilter
    }

    /// <summary>
    /// 排序
    /// </summary>
    public enum TagImageSortType
    {
        /// <summary>
        /// Starts at 1, so 0 matches no sort.
        /// </summary>
        TimeSort = 1,
        HotSort = 2
    }

    /// <summary>
    /// 视图窗口的显示
    /// </summary>
    public enum NearbyCommentPopupType
    {
        /// <summary>
        /// The declaration order gives NearbyCard 0 and NearbyDetail 1.
        /// </summary>
        NearbyCard,
        NearbyDetail
    }
}
