namespace ZalvoLio.Cupid.Label
{
    /// <summary>
    /// 通过触发Listener的回调,将count的返回值传出
    /// </summary>
    public interface OnLableChangedListener
    {
        /// <summary>
        /// 回调
        /// </summary>
        /// <param name="count"></param>
        void OnLabelChanged(int count);
    }
}
