/*
 * View model behind the received-message box list, built on ListViewModel. It keeps the
 * PersonalBoxItem rows in a list and uses a page size of 40 entries per request. It also tracks
 * the total and requested message counts, the last update time, and flags for whether more data
 * remains and whether an item was clicked. Its three request methods each take a
 * NotifyResult<PersonBoxResult> callback.
 */
using System.Collections.Generic;
using System.Linq;

using UnityEngine;

using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Network.Request;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Data;
using ZalvoLio.DataPresentation;
using ZalvoLio.Venus.Manager;

using ZalvoLio.Protocol.Venus;
using ZalvoLio.Venus.Data;


namespace ZalvoLio.Cupid.Manager
{
	// 留言箱的视图逻辑层
	public class InputMessageViewModel : ListViewModel
	{
		#region _Public_Member
		const int EveryPage = 40;		// 每次请求留言箱中对话条目数
		bool hasMoreData;   // 是否还能加载跟多数据

		public GameObject InputMessagePageItem; // 配置中包含 Item 的元素
		private List<PersonalBoxItem> mInputBoxItemDataList;    // 数据列表
		
		private int TotalMessageNumber;  // 总的留言数目
		private int requestMessageNumber;   // 当前请求的留言数目
		
		private ulong lastUpdateTime;  // 最近更新时间
		// 是否已经点击，用于控制不加载
		private bool IsItemClick;
		#endregion
		
		#region _Method_
		// 设置最近更新时间
		private void setLastUpdateTime(ulong time)
		{
		}
		
		// 读取文件的先行操作
		private void Awake()
		{
		}
	
		// 获取本地 保存的所有留言箱信息
		private void InitDataFromLocal()
		{
		}
		// 加载数据
		public override void Load (DataStorage from)
		{
		}
	
		protected void Start ()
		{
		}
		
		// 页面重新回退时执行
		public void Resume()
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
		
		/// <summary>
		/// The callback's PersonBoxResult type carries a list of PersonalBoxItem and a total count.
		/// </summary>
		private void RequestNextPageMessage(NotifyResult<PersonBoxResult> callback)
		{
		}
		
		private void ReloadMessageListFromGameServer(NotifyResult<PersonBoxResult> callback)
		{
		}
		
		private void  LoadMoreMessage(NotifyResult<PersonBoxResult> callback)
		{
		}
		#endregion
	}
}
