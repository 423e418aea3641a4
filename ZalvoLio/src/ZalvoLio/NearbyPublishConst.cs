namespace ZalvoLio
{
    /// <summary>
    /// 定义发布器的各个属性常量
    /// </summary>
    public class NearbyPublishConst
    {
        /// <summary>
        /// 不匿名状态
        /// </summary>
        public static int NO_ANONYMOUS_STATE = 0;

        /// <summary>
        /// 半匿名
        /// </summary>
        public static int HALF_ANONYMOUS_STATE = 1;

        /// <summary>
        /// 匿名
        /// </summary>
        public static int ANONYMOUS_STATE = 2;
    }
}
