/*
 * Pairs a comment-box row component with the plain data class it shows. The row exposes its
 * controls as public fields for the prefab to fill in. It receives a CommentBoxItemData through a
 * write-only property that stores the item and then calls UpdateView. The data class keeps the
 * comment id, user inner id, photo URL, name, content, timestamp and thumbnail URL in private
 * fields, and each of these is set through its own write-only property.
 */
using UnityEngine;

// 留言界面中每一行 item 的逻辑控制
namespace ZalvoLio.Cupid.Manager
{
	// 留言列表 item 上的控制器
	public class CommentBoxItemController : MonoBehaviour
	{
		
		#region Public_Member
		
		// Item 中的的控件
		public AsyncImageView UserPhoto;	// 留言者头像
		
		public UILabel UserName;	// 留言者名称
		
		public UILabel CommentContent;		// 留言内容
		
		public UILabel CommentTimeStamp; // 留言时间戳
		
		public AsyncImageView ContentThumbnails;	// 留言相关的内容缩略图
		
		public ButtonBehaviour ItemClickButtonBehaviour;  // Item 响应点击事件的组件
		
		#endregion
		
		#region Method
		
		public CommentBoxItemController()
		{
			
		}
	
		/// <summary>
		/// Replaces the stored item and then calls UpdateView; there is no getter, so the item can
		/// only be read inside this class.
		/// </summary>
		public CommentBoxItemData CommentBoxItemData
		{
			set
			{
				this.mCommentBoxItemData = value;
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
		
		#region 消息
		
		private void OnItemClick(object obj)
		{
		}
		
		#endregion
		#endregion
		#region Private_Member
		
		private CommentBoxItemData mCommentBoxItemData;  // item 对应的数据
		
		#endregion
	}
	#region JSON
	public class CommentBoxItemData
	{
		
	#region _Public_Member_
		public CommentBoxItemData()
		{
			
		}
			
		/// <summary>
		/// These properties have setters only, so callers can fill the object but cannot read the
		/// values back from it.
		/// </summary>
		public ulong CommentId
		{
			set
			{
				this.mCommentId = value;
			}
		}
			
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
			
	#region _Private_Member_
		private ulong mCommentId;

		private ulong mUserInnerId;
			
		private string mUserPhotoUrl;
			
		private string mUserName;
			
		private string mCommentContent;
			
		private string mCommentTimeStamp;
		
		private string mCommentContentThumbnails;
	#endregion
	}
		
		#endregion
}
