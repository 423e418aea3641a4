using UnityEngine;
using ZalvoLio.DataPresentation;

namespace ZalvoLio.Cupid.Manager
{
	// Script of the PersonOutputMessagePageItem.prefab
	public class OutputMessageBoxListItem :ListItemView
	{
	#region _Public_Member_
		public OnItemClick onItemClick;
		
		// Item 上挂载的控件
		public AsyncImageView UserImageView;  // 收件人头像

		public UILabel MessageDate;   // 消息日期

		public UILabel UserName;  // 收件人姓名

		public UILabel MessageContent;  // 留言内容

		public ButtonBehaviour ItemClickButtonBehaviour;  // Item 响应点击时间的组件
		
	#endregion
		
	#region _Message
		
	/// <summary>
	/// 数据刷新
	/// </summary>
	/// <param name='dataContext'>
	/// Data context.
	/// </param>
	protected internal override void SyncWithDataContext(object dataContext)
	{
	}
		
		// some logic
		private void UpdateItemView()
		{
		}
		#endregion
	
		#region _Private_Member_
	/// <summary>
	/// Setting the data redraws the row at once.
	/// </summary>
	public PersonalBoxItem OutputMessageItemData
	{
		set
		{
			this.mPersonBxItem  = value;
			this.UpdateItemView();
		}
	}
		// Personal Item 数据信息对象
		private PersonalBoxItem mPersonBxItem;
		#endregion
		
	
		#region _Start_
		// Use this for initialization
		private void Start ()
		{
		}
	
		private void OnItemClick(object obj)
		{
		}
		#endregion
	}
}
