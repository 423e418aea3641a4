/*
 * Data for one message-box entry: an inner id, the user's image URL and name, a numeric message
 * timestamp and the message text, each declared as a private field beside a write-only property.
 */
namespace ZalvoLio.Cupid.Manager
{
	// 留言箱中单条留言的数据
	public class InputBoxItemData
	{
		#region _Public_Member_
		public InputBoxItemData()
		{
			
		}
		
		public ulong InnderId
		{
			set
			{
			}
		}
		
		public string UserImageUrl
		{
			set
			{
			}
		}
		
		public string UserName
		{
			set
			{
			}
		}
		
		public ulong MessageTimestamp
		{
			set
			{
			}
		}
		
		public string MessageContent
		{
			set
			{
			}
		}
		#endregion
		
		#region _Private_Member_
		private ulong mInnderId;
		
		private string mUserImageUrl;
		
		private string mUserName;
		
		private ulong mMessageTimeStamp;
		
		private string mMessageContent;
		#endregion
	}
}
