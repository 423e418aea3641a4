namespace ZalvoLio.DataPresentation
{
    /// <summary>
    /// 数据分页的数据状态
    /// 
    /// Null:没有数据
    /// Initial:初始化
    /// Loading:正在加载
    /// Loaded:加载完成
    /// AllLoaded:全部加载完成
    /// Failed：加载失败
    /// </summary>
    public enum DataState
    {
        /// <summary>
        /// Null is 0, so a new DataState field starts as "no data" rather than Initial.
        /// </summary>
        Null = 0,
        Initial = 1,
        Loading,
        Loaded,
        AllLoaded,
        Failed
    }
}
