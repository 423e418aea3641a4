/*
 * A chat list item that displays a time stamp. SyncWithDataContext receives the item's data as a
 * plain object, and the item keeps a MessageItem and a TimeLabel to show it.
 */
using System;
using UnityEngine;
using ZalvoLio.Cupid.Data;

namespace ZalvoLio
{
    /// <summary>
    /// 聊天时间戳
    /// </summary>
    public class ChatTimeStamp : BaseChatItem
    {
        public UILabel TimeLabel;                  //时间戳
        private MessageItem messageItem;
		
        /// <summary>
        /// 初始化数据
        /// </summary>
        /// <param name="dataContext"></param>
        protected internal override void SyncWithDataContext(System.Object dataContext)
        {
        }
    }
}
