namespace ZalvoLio.Cupid.PopupTips.LoginAward
{
    public enum AwardType
    {
        /// <summary>
        /// Star is 0, so an unset AwardType reads as Star.
        /// </summary>
        Star = 0,
        Diamond = 1
    }

    /// <summary>
    /// 时间类型
    /// </summary>
    public enum TimeType
    {
        /// <summary>
        /// 之前
        /// </summary>
        Passed = 0,
        /// <summary>
        /// 今天
        /// </summary>
        Today = 1,
        /// <summary>
        /// 未来
        /// </summary>
        Future = 2
    } 
}
