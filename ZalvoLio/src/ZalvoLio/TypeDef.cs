using lansaria_tdr_csharp;

namespace ZalvoLio
{
    /// <summary>
    /// 编码解码接口
    /// </summary>
    public interface lansaria_csharp_interface
    {

        /// <summary>
        /// 构建。该方法将会将对象初始化设置为缺省值。
        /// </summary>
        /// <returns></returns>
        TdrError.ErrorType construct();

        /// <summary>
        /// 打包并写入 ref byte[] buffer
        /// </summary>
        /// <param name="buffer">接收编码的Buf</param>
        /// <param name="size">指定编码buf的大小</param>
        /// <param name="usedSize">编码的时候指出多少字节已经被编码用掉</param>
        /// <param name="cutVer">裁剪版本</param>
        /// <returns></returns>
        TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer);

        /// <summary>
        /// 打包并写入 TdrWriteBuf destBuf
        /// </summary>
        /// <param name="destBuf">用于编码的Buf</param>
        /// <param name="cutVer">裁剪版本</param>
        /// <returns></returns>
        TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer);

        /// <summary>
        /// 解包
        /// </summary>
        /// <param name="buffer">用于解码的Buf</param>
        /// <param name="size">指定buf中的有效数据长度</param>
        /// <param name="usedSize">解析的时候指出多少字节已被解析</param>
        /// <param name="cutVer">裁剪版本</param>
        /// <returns></returns>
        TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer);

        /// <summary>
        /// 解包
        /// </summary>
        /// <param name="srcBuf">用于解码的Buf</param>
        /// <param name="cutVer">裁剪版本</param>
        /// <returns></returns>
        TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer);


        /// <summary>
        /// 加载到结构体
        /// </summary>
        /// <param name="buffer">用于解码的Buf</param>
        /// <param name="size">指定buf中的有效数据长度</param>
        /// <param name="usedSize">解析的时候指出多少字节已被解析</param>
        /// <param name="cutVer">裁剪版本</param>
        /// <returns></returns>
        TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer);

        /// <summary>
        /// 加载到结构体
        /// </summary>
        /// <param name="srcBuf">用于解码的Buf</param>
        /// <param name="cutVer">裁剪版本</param>
        /// <returns></returns>
        TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer);


        /// <summary>
        /// 将当前结构体的值以文本化的方式表示,并写入到string buffer中。
        /// </summary>
        /// <param name="buffer">用于承接文本化的结果</param>
        /// <param name="indent">缩进的级别</param>
        /// <param name="separator">文本化的时候标记之间的分隔符</param>
        /// <returns></returns>
        TdrError.ErrorType visualize(ref string buffer, int indent, char separator);

        /// <summary>
        /// 将当前结构体的值以文本化的方式表示,并写入到destBuf中。
        /// </summary>
        /// <param name="destBuf">用于承接文本化的结果</param>
        /// <param name="indent">缩进的级别</param>
        /// <param name="separator">文本化的时候标记之间的分隔符</param>
        /// <returns></returns>
        TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator);

        /// <summary>
        /// 获取二进制编码后的大小
        /// </summary>
        /// <param name="buffer">提供二进制编码buf</param>
        /// <param name="size">buf中数据的有效长度</param>
        /// <param name="sizeInfo">编码后的数据大小</param>
        /// <returns></returns>
        TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo);

        /// <summary>
        /// 获取二进制编码后的大小
        /// </summary>
        /// <param name="srcBuf">提供二进制编码buf</param>
        /// <param name="sizeInfo">编码后的数据大小</param>
        /// <returns></returns>
        TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo);
    }

    /// <summary>
    /// 文本方向
    /// </summary>
    public enum TagDirection
    {
        /// <summary>
        /// Right is pinned to 0 so a zero-initialised field reads as the right-hand direction; Left
        /// follows as 1.
        /// </summary>
        Right = 0,
        Left
    }

    /// <summary>
    /// 文本对齐方式
    /// </summary>
    public enum TextAlignment
    {
        /// <summary>
        /// Values run 0 to 4 in declaration order; inserting a member shifts every later value, so
        /// stored or exchanged numbers would change meaning.
        /// </summary>
        EAlignmentLeft = 0,
        EAlignmentCenter,
        EAlignmentRight,
        EAlignmentJustified,
        EAlignmentNatural,
    }
}
