using UnityEngine;
using ZalvoLio.Navigation;
using ZalvoLio.Layouting;

namespace ZalvoLio
{
	/// <summary>
	/// 发布器的一个标签
	/// 
	/// 注意：
	/// 由于父控件的缩放会影响子控件的大小，而导致优蚕布局导致的排序错乱
	/// 子控件无法获取正确的尺寸
	/// 所以需要使用LateUpdate将布局排序延后一个 Update Order
	/// </summary>
	public class NearbyTag : MonoBehaviour
	{
		public UIWidget dot;
		public UIWidget dotBg;
		public UILabel label;
		public UIWidget labelBg;

		NearbyTagView mTagView;
		UIWidget mWidget;
		UIWidget mParentWidget;

		[HideInInspector] public TagDirection direction;
		public static int MIN_HEIGHT = 0;

		/// <summary>
		/// Skips one Sync so it runs after layout has settled.
		/// </summary>
		bool mSkipSync;

		void Awake() 
		{
		}

		void Start()
		{
		}

		/// <summary>
		/// 为避免优蚕布局差异，需要推迟一个Order调用
		/// </summary>
		void LateUpdate()
		{
		}

		void OnClick () 
		{
		}

		public void SetTagView ( NearbyTagView tagView )
		{
		}

		/// <summary>
		/// 同步当前的状态
		/// 
		/// 检查方向并且
		/// 加载不同的精灵
		/// 使用两种方法测试是否发生了变化：
		/// 1. 如果为tag上的方向属性不确定，则设置为status的方向属性；
		/// 2. 如果tag的方向属性确定
		///   不同时，这里一定是status的方向属性不确定了，需要传到上层，让属性重新分配
		///   相同时，不做任何改变，状态一直可以维持，显示正常
		/// </summary>
		private void Sync()
		{
		}


		/// <summary>
		/// 调整文本，占位符，vip标签以及背景的大小
		/// 
		/// 这里主意：
		/// 宽度总是和文本的宽度一致；
		/// 只有小于标签限定的最小宽度时
		/// 文本就在一行显示
		/// 
		/// </summary>
		private void SyncTextBg()
		{
		}

		private void AnimateIn()
		{

		}

		/// <summary>
		/// 反转方向属性的接口
		/// 
		/// 开放了direction属性，应该没有移除此方法的必要，先保留吧
		/// </summary>
		public void TransformDirection(TagDirection direction)
		{
		}

		/// <summary>
		/// Sets only the label; background sizing is done in SyncTextBg.
		/// </summary>
		public void SetText(string text)
		{
			this.label.text = text;
		}
		void UpdateText(FlowLayout layout)
		{
		}
	}
}
