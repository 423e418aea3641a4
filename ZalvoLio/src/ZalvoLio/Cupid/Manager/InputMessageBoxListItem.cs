/*
 * Row view for the received-message box. Its data is a PersonalBoxItem given through
 * ImputInputBoxItemData, which stores the item and then calls UpdateView. The row also exposes an
 * onItemClick delegate field and button components for replying and for the user's head, with a
 * click handler for each.
 */
using UnityEngine;
using ZalvoLio.DataPresentation;

using ZalvoLio.Cupid.Nearby;

namespace ZalvoLio.Cupid.Manager
{
	// 留言箱界面中每一行 item 的逻辑控制
	public class InputMessageBoxListItem : ListItemView
	{
	#region _Delegate_
		public OnItemClick onItemClick;
		#endregion
		
		#region _Public_Member
		// Item 中包含的控件
		public AsyncImageView UserLogo;	// 留言者头像

		public UILabel UserName;    // 留言者名称

		public UILabel MessageContent;  // 留言内容

		public ButtonBehaviour ResponseButtonBehaviour;  // 回复按钮的 ButtonBehaviour 组件
		
		public ButtonBehaviour UserHeadButtonBehaviour;  // 用户头像按钮的 ButtonBehaviour 组件
		
		#endregion
		
		#region _Method_
	/// <summary>
	/// The item is replaced on every set and UpdateView runs right after; no getter exists.
	/// </summary>
	public PersonalBoxItem ImputInputBoxItemData
	{
		set
		{
			this.mInputBoxItemData = value;
			this.UpdateView();
		}
	}
	
	    /// <summary>
	    /// 数据刷新
	    /// </summary>
	    /// <param name='dataContext'>
	    /// Data context.
	    /// </param>
	    protected internal override void SyncWithDataContext(object dataContext)
	    {
	    }
	
	    private void Start()
	    {
			
		}
		#region _Message
		
		private void OnUserHeadClick(object obj)
		{
		}
	
		private void OnResponeUser(object obj)
		{
		}
		#endregion
	
		private void UpdateView()
		{
		}
		#endregion
		
		#region _Private_Member
		private PersonalBoxItem mInputBoxItemData;  // 数据项
		#endregion
	}
}
