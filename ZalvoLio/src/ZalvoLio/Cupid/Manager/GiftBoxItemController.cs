/*
 * Gift-box row view and the data class it displays. The row is a ListItemView whose data arrives
 * through the GiftBoxItemData property, which stores the item and then calls UpdateView.
 * GiftBoxItemData carries the giver's inner id, photo URL and name, plus a message, a timestamp
 * and a thumbnail URL, each held in a private field behind a write-only property.
 */
using UnityEngine;
using ZalvoLio.DataPresentation;

namespace ZalvoLio.Cupid.Manager
{
	// GiftBoxPage 中每一个 item 的逻辑控制
	public class GiftBoxItemController : ListItemView
	{
	#region _Public_Member_
		// Item 中的的控件
		public AsyncImageView UserPhoto;	// 赠送礼物者头像
		
		public UILabel UserName;	// 赠送礼物者名称
		
		public UILabel CommentContent;		// 留言内容
		
		public UILabel CommentTimeStamp; // 留言时间戳
		
		public ButtonBehaviour ItemClickButtonBehaviour;  // Item 响应点击事件的组件
		#endregion
			
		#region _Method_
			// 数据刷新
		protected internal override void SyncWithDataContext (object dataContext)
		{
		}
		/// <summary>
		/// Each assignment overwrites the stored item and then calls UpdateView; with no getter,
		/// the item stays private to this row.
		/// </summary>
		public GiftBoxItemData GiftBoxItemData
		{
			set
			{
				this.mGiftBoxItemData = value;
				this.UpdateView();
			}
		}
		
		// 更新界面
		private void UpdateView()
		{
		}
		
		// Use this for initialization
		private void Start ()
		{
		}
		
		// 消息
		private void OnItemClick(object obj)
		{
		}
		#endregion
		
		#region _Private_Member_
		private GiftBoxItemData mGiftBoxItemData;  // item 对应的数据
		#endregion
	}
	
	// Json
	public class GiftBoxItemData
	{
		#region _Public_Member_
		public GiftBoxItemData()
		{
			
		}
		
		/// <summary>
		/// Unlike CommentBoxItemData, this class has no comment id; its remaining properties match
		/// that class one for one.
		/// </summary>
		public ulong UserInnderId
		{
			set
			{
				this.mUserInnerId = value;
			}
		}
		
		public string UserPhotoUrl
		{
				set
				{
					this.mUserPhotoUrl = value;
				}
		}
		
		public string UserName
		{
			set
			{
				this.mUserName = value;
			}
		}
		
		public string CommentContent
		{
			set
			{
				this.mCommentContent = value;
			}
		}
		
		public string CommentTimeStamp
		{
			set
			{
				this.mCommentTimeStamp = value;
			}
		}
		
		public string CommentContentThumbnails  // 留言相关的内容缩略图
		{
			set
			{
				this.mCommentContentThumbnails = value;
			}
		}
		#endregion
		#region Private_Member
		private ulong mUserInnerId;
		
		private string mUserPhotoUrl;
		
		private string mUserName;
		
		private string mCommentContent;
		
		private string mCommentTimeStamp;
		
		private string mCommentContentThumbnails;
		#endregion
	}
}
