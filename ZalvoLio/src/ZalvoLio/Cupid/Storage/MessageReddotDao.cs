using System.Collections.Generic;

using ZalvoLio.Cupid.Storage;


namespace ZalvoLio.Cupid.Storage
{
    public class MessageReddotDao : BaseDao
    {
        private static MessageReddotDao instance;

        /// <summary>
        /// The constructor is public even though a static instance field exists.
        /// </summary>
        public MessageReddotDao()
        {
        }
		
		/// <summary>
		/// 插入小红点信息
		/// </summary>
		/// <param name="messageReddot"></param>
		public void InsertReddot(ReddotMessage messageReddot)
		{
		}

        /// <summary>
        /// 插入小红点信息列表
        /// </summary>
        /// <param name="messageReddotList"></param>
        public void InsertMessageReddotList(List<ReddotMessage> messageReddotList)
        {
        }
		
		/// <summary>
		/// 插入或更新小红点信息列表
		/// </summary>
		/// <param name="messageReddotList"></param>
		public void InsertOrUpdateMessageReddotList(List<ReddotMessage> messageReddotList)
		{
		}
		
		/// <summary>
		/// 插入或更新小红点信息
		/// </summary>
		/// <param name="messageReddot"></param>
		public void InsertOrUpdateMessageReddot(ReddotMessage messageReddot){
        }

        /// <summary>
        /// 清空小红点信息
        /// </summary>
        public void DeleteAll()
        {
        }
		
		/// <summary>
		/// 清除小红点信息
		/// </summary>
		/// <param name="where"></param>
		public void DeleteMessageReddotInfo(string where)
		{
		}
		
		/// <summary>
		/// 更新小红点信息
		/// </summary>
		/// <param name="messageReddot"></param>
		/// <param name="where"></param>
		public void UpdateMessageReddotInfo(ReddotMessage messageReddot, string where)
		{
		}

        public void OnDestroy()
        {
        }
    }
}
