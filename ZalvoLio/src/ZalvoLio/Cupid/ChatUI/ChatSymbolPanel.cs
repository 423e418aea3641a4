using UnityEngine;

namespace ZalvoLio.Cupid.ChatUI
{
	/// <summary>
	/// 聊天相关
	/// </summary>
	public class ChatSymbolPanel : MonoBehaviour
	{
		public UIAtlas emotions;
		public GameObject UIGrid;
		public GameObject SymbolPage;
		public PagesMarkController PageMark;
		public UIScrollView ScrollView;
		
		/// <summary>
		/// 每页显示最大数量 7X3
		/// </summary>
		private int mMaxNumForPage;
		
		/// <summary>
		/// SCROLLVIEW的宽度
		/// </summary>
		private int mPageWidth;
		
		/// <summary>
		/// 页面之间的距离
		/// </summary>
		private readonly float mPageDistance;
		
		/// <summary>
		/// 当前页数
		/// </summary>
		private int mCurPageNum;
		
		/// <summary>
		/// 初始化
		/// </summary>
		private void Awake()
		{
		}
		
		/// <summary>
		/// 初始化数据
		/// </summary>
		private void Start()
		{
		}
		
		/// <summary>
		/// 初始化表情
		/// </summary>
		private void InitSymbol(UIAtlas atlas)
		{
		}
		
		/// <summary>
		/// 拖动该页面
		/// </summary>
		private void OnDragFinished()
		{
		}
		
		/// <summary>
		/// 设置面板是否可见
		/// </summary>
		/// <param name='uistatus'>
		/// Uistatus.
		/// </param>
		private void SetPanelActive(AttchUIType uistatus)
		{
		}
		
		/// <summary>
		/// 关闭面板
		/// </summary>
		private void ClosePanel()
		{
		}
		
		/// <summary>
		/// 显示面板
		/// </summary>
		private void ShowPanel()
		{
		}
		
		/// <summary>
		/// 销毁
		/// </summary>
		private void OnDestroy()
		{
		}
		
		/// <summary>
		/// 移动页面
		/// </summary>
		private void Center()
		{
		}
	}
}
