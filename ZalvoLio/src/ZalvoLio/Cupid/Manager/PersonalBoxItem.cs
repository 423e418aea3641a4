/*
 * Holds one message-box entry whose fields are set only through write-only properties, and orders
 * entries by message timestamp so that a sort puts the newest first.
 */
using System;

using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Task;

/// <summary>
/// 留言箱数据包 和 表示单条对话的结构
/// 通过与 GameServer 端交互传送数据时，同时实现 JsonObject 的序列化协议
/// </summary>
namespace ZalvoLio.Cupid.Manager
{
	public partial class PersonalBoxItem :IComparable
	{
		#region _Public_Member
		// 留言内容
		public string MessageContent
		{
			set
			{
				this.mMessageContent = value;
			}
		}
		// 对方的InnderId
		public ulong PersonInnderId
		{
			set
			{
				this.mPersonInnerId = value;
			}
		}
		
		// 消息时间截
		public ulong MessageTimeStamp
		{
			set
			{
				this.mMessageTimeStamp = value;
			}
		}
		
		// 对方用户名
		public string PersonName
		{
			set
			{
				this.mPersonName = value;
			}
		}
		
		// 对方头像的url
		public string PersonImageUrl
		{
			set
			{
				this.mPersonImageUrl = value;
			}
		}
		
		// 对方的性别：0：男  1：女
		public int PersonSex
		{
			set
			{
				this.mPersonSex = value;
			}
		}
		#endregion
		
		#region _Private_Member_
		private ulong mPersonInnerId;
		
		private ulong mMessageTimeStamp;
			
		private string mPersonName;
			
		private string mPersonImageUrl;
			
		private string mMessageContent;
			
		private int mPersonSex;
		#endregion

		public int CompareTo(object obj)
		{
			// Compares the other item's stamp to this one's, which reverses the usual order. If
			// this is 100 and obj is 200, the result is 1, so this sorts after obj. An argument
			// that is not a PersonalBoxItem makes the cast throw.
			return ((PersonalBoxItem)obj).mMessageTimeStamp.CompareTo(mMessageTimeStamp);
		}
		
				
		
	}
}
