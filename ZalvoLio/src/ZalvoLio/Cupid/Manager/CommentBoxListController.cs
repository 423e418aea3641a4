/*
 * Page for the comment-box screen that holds a UIListView, a GameObject for its rows and the list
 * of CommentBoxItemData behind the panel, and overrides Start.
 */
using UnityEngine;
using System.Collections.Generic;
using ZalvoLio.Cupid.Network.Request;
using ZalvoLio.Venus.Manager;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Navigation;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Cupid.Common.UI;


namespace ZalvoLio.Cupid.Manager
{
	// CommentBoxPage.prefab 的逻辑控制
	public class CommentBoxListController : Page
	{
	#region Public_Member_
		public UIListView CommentListview;
		
		public GameObject OutputMessagePageItem;
	#endregion
		
	#region Private_Member_
		private List<CommentBoxItemData> mCommentBoxItemList;  // 面板上数据列表
		#endregion
		
	#region Method_
		protected override void Start ()
	    {
		}
		
		// Set Local test data
		private void InitDataList()
		{
		}
		
		// 页面处在重用状态
		public void OnRecycle()
		{
		}
		#endregion
	}
}
