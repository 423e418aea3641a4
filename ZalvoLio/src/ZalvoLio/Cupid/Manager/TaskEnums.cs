namespace ZalvoLio.Cupid.Manager
{
    /// <summary>
    /// 任务群的类型
    /// </summary>
    public enum TaskGroupEnum
    {
        /// <summary>
        /// ENone is 0; the real groups follow in order from 1.
        /// </summary>
        ENone = 0,
        /// <summary>
        /// 权限提醒
        /// </summary>
        EGBarTips,
        /// <summary>
        /// 完善资料提醒
        /// </summary>
        EGCompleteDataTips,
        /// <summary>
        /// 开屏广告
        /// </summary>
        EGCustomSplash
    }

    /// <summary>
    /// 一般的任务类型
    /// 多个TaskEnum对应一个TaskGroupEnum
    /// </summary>
    public enum TaskEnum
    {
        /// <summary>
        /// Several TaskEnum values may belong to one TaskGroupEnum; that mapping is not held in
        /// this enum.
        /// </summary>
        ENone = 0,
        /// <summary>
        /// 上传照片未完成
        /// </summary>
        EUploadPhoto,
        /// <summary>
        /// 个人资料未完成
        /// </summary>
        ECompleteUserInfo,
        /// <summary>
        /// 性格测试未完成
        /// </summary>
        ECompleteNatureTest,
        /// <summary>
        /// 是否提示开屏广告
        /// </summary>
        EOperatingActivity
    }

}
