/*
 * List view model for the gift box, built on ListViewModel. It keeps a GameObject for its rows and
 * overrides Load, besides declaring Start, Resume and InitDataList.
 */
using UnityEngine;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Network.Request;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Data;
using ZalvoLio.DataPresentation;

using ZalvoLio.Protocol.Venus;

namespace ZalvoLio.Cupid.Manager
{
	// 赠送礼物收件箱的视图逻辑层
	public class GiftBoxViewModel : ListViewModel
	{
		#region Public_Member_
		public GameObject GiftBoxItem;  // 配置中的Item
		#endregion
		
		#region Method
	    protected void Start ()
		{
		}
		
		// Use this for initialization
		public override void Load (DataStorage from)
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
	#endregion
	}
}
