/*
 * View model for the sent-message box, laid out like InputMessageViewModel. It keeps
 * PersonalBoxItem rows, a page size of 40, the total and requested message counts, the last update
 * time, and flags for more data and for a clicked item. It also adds a NotifyDataLoaded step.
 */
using UnityEngine;
using System.Collections.Generic;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Network.Request;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Cupid.Task;
using ZalvoLio.Data;
using ZalvoLio.DataPresentation;

using ProtoBuf;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Venus.Data;

namespace ZalvoLio.Cupid.Manager
{
	// 发送留言箱的逻辑控制层
	public class OutputMessageViewModel : ListViewModel
	{
		#region _Public_Member_
		const int EveryPage = 40;		// 每次请求留言箱中对话条目数
		bool hasMoreData;   // 是否还能加载跟多数据

		public GameObject OutputMessagePageItem; // 配置中包含 Item 的元素
		
		private List<PersonalBoxItem> mOutputBoxItemDataList;    // 数据列表
		
		private int TotalMessageNumber;  // 总的留言数目
		private int requestMessageNumber;   // 当前请求的留言数目
		
		private ulong lastUpdateTime;  // 最近更新时间
		// 是否已经点击，用于控制不加载
		private bool IsItemClick;
	#endregion
		
		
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
		
		// 发出一个事件
		private void NotifyDataLoaded()
		{
		}
		
		// Use this for initialization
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
		/// These three request methods take a NotifyResult&lt;PersonBoxResult&gt; callback, the
		/// same type InputMessageViewModel uses, whose result holds a PersonalBoxItem list and a
		/// total count.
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
	}
}
