/*
 * Callback for an image download: the URL and raw bytes on success, nothing on failure.
 */
namespace ZalvoLio.Cupid.Manager
{
    /// <summary>
    /// 图片下载的返回结果回调
    /// </summary>
    public interface IImageDownResult
    {
        void OnSuccess(string url, byte[] result);
        void OnFailed();
    }
}
