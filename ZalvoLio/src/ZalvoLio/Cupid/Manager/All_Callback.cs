/*
 * Callback delegates for clicks, progress, request success and failure, completion and message
 * operations, plus the kinds of operation.
 */
namespace ZalvoLio.Cupid.Manager
{
    public delegate void OnItemClick();

    /// <summary>
    /// curlen and fileLength are both long, so progress on large files does not overflow an int.
    /// </summary>
    public delegate void OnProgress(long curlen, long fileLength);

    /// <summary>
    /// 网络请求的返回
    /// </summary>
    /// <param name="retData"></param>
    public delegate void OnSuccess(string retData);

    /// <summary>
    /// 网络请求的错误返回
    /// </summary>
    /// <param name="errCode"></param>
    public delegate void OnFailed(int errCode);

    public delegate void OnFinished();

    public delegate void OnOperationClick(OperationType operationType);

    /// <summary>
    /// COPY is pinned at 0, so FORWARDS is 1 and DELETE is 2.
    /// </summary>
    public enum OperationType
    {
        COPY = 0,
        FORWARDS,
        DELETE
    }
}
