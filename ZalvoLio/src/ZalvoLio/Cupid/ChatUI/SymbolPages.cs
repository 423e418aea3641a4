using System.Collections.Generic;
using ZalvoLio.Layouting;
using UnityEngine;

namespace ZalvoLio.Cupid.ChatUI
{
	public class SymbolPages : MonoBehaviour
	{
		public GameObject SymbolItem;
		public GameObject DeleteItem;
		
		/// <summary>
		/// 记录当前PAGE序号
		/// </summary>
		private int mPageNum;
		
		/// <summary>
		/// 保持该PAGE上的表情对象
		/// </summary>
		private List<UISpriteData> mBmSymbolList;
		
		/// <summary>
		/// SYMBOL标签的位置
		/// </summary>
		private float mOffsetX;
		/// <summary>
		/// Offsets for placing symbols on this page.
		/// </summary>
		private float mOffsetY;
		
		/// <summary>
		/// 每行的SYMBOL数
		/// </summary>
		private int ITEM_PRE_ROW;
		
		/// <summary>
		/// 初始化执行
		/// </summary>
		void Start()
		{
		}
		
		/// <summary>
		/// 设置数据
		/// </summary>
		/// <param name='pageNum'>
		/// Page number.
		/// </param>
		/// <param name='maxNumForPage'>
		/// Max number for page.
		/// </param>
		/// <param name='atlas'>
		/// Atlas.
		/// </param>
		public void SetSymbolData(int pageNum, int maxNumForPage, UIAtlas atlas, int pageWidth)
		{
		}

		private void CreateSymbolList(List<UISpriteData> emotionList, int maxNumForPage)
		{
		}
	}
}
