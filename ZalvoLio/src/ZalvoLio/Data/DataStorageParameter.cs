using ZalvoLio.Data;

namespace ZalvoLio.Data
{ 
    /// <summary>
    /// 获取数据错误的处理
    /// </summary>
    /// <typeparam name="T">数据Model</typeparam>
    /// <param name="dataModel">数据Model</param>
    /// <param name="code">获取数据错误</param>
    /// <param name="message">错误信息</param>
    /// <param name="storageNode">请求数据时候的节点</param>
    public delegate void OnError<T>(T dataModel, int code, string message, DataStorage.Single storageNode);

    /// <summary>
    /// 获取数据成功的返回
    /// </summary>
    /// <typeparam name="T">数据Model</typeparam>
    /// <param name="dataModel">数据Model</param>
    /// <param name="storageNode">请求数据时候的节点</param>
    public delegate void OnSuccess<T>(T dataModel, DataStorage.Single storageNode);

    public enum StorageType
    {
        /// <summary>
        /// None is 0 and is therefore what an unset StorageType holds.
        /// </summary>
        None,
        Database,
        Server
    }
}
