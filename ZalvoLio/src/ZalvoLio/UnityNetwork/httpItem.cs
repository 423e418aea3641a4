namespace ZalvoLio.UnityNetwork
{
    /* @brief 客户端发送数据*/
    public class httpItem
    {
        /// <summary>
        /// The cancel overloads in httpManager take either a sequence number or a delegate, which
        /// match seqID and userDelegate here.
        /// </summary>
        public uint seqID;          // 数据包序列号
		public string url;          // url
		public string fileName;        // 文件名字
		public IHttpNetDelegate userDelegate; //传给请求的代理对象
		public string bodyFormString; // firm表单
    }
}
