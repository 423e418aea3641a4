namespace ZalvoLio.UnityNetwork
{
    /* @brief 数据包应答消息*/
    public class MsgInfo
    {
        public byte[] buff;      // 缓冲区数据, 字段已有
        public uint cmdID;       // 命令号,该字段已有
        public uint seqID;       // 序列号,该字段已有
		public int ErrorCode;// 网络错误码
        /// <summary>
        /// buff is allocated at exactly len bytes. A len of 0 gives an empty array, and a negative
        /// len throws OverflowException.
        /// </summary>
        public MsgInfo(int len)
        {
            this.buff = new byte[len];
        }
    }
}
