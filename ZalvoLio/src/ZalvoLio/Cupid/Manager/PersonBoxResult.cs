/*
 * Result of a message-box request: a list of PersonalBoxItem and a total count, both set through
 * write-only properties.
 */
using System.Collections.Generic;

// 通过与 Game Server 交互获取留言箱中用户数据的结构
namespace ZalvoLio.Cupid.Manager
{
	public class PersonBoxResult
	{
#region _Public_Member_
		public List<PersonalBoxItem> PersonalBoxItemList
		{
			set
			{
				this.m_PersonalBoxItemList = value;
			}
		}
	
		public int TotalNumber
		{
			set
			{
				this.m_TotalNumber = value;
			}
		}
		#endregion
	
		#region _Private_Member_
		/// <summary>
		/// Until they are set, the list stays null and the total stays 0.
		/// </summary>
		private List<PersonalBoxItem> m_PersonalBoxItemList;
			
		private int m_TotalNumber;
		#endregion
	}
}
