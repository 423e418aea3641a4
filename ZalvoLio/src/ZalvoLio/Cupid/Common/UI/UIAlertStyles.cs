namespace ZalvoLio.Cupid.Common.UI
{
    /// <summary>
    /// Alert 或 ActionSheet 风格
    /// </summary>
    public enum UIAlertControllerStyle 
	{
        /// <summary>
        /// 底部
        /// </summary>
		ActionSheet,
        /// <summary>
        /// 中间
        /// </summary>
		Alert
	};

    /// <summary>
    /// UIAlertAction 风格
    /// </summary>
    public enum UIAlertActionStyle 
	{
        /// <summary>
        /// 缺省
        /// </summary>
		Default,
        /// <summary>
        /// 取消
        /// </summary>
        Cancel
	}
}
