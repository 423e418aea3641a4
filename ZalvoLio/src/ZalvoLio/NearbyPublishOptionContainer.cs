/*
 * Groups the two publish option entries, each a UILabel text and a UIWidget heart, with a
 * SyncUserSelection hook.
 */
using UnityEngine;

namespace ZalvoLio {
	/// <summary>
	/// 组织所有的check组件
	/// </summary>
	public class NearbyPublishOptionContainer : MonoBehaviour
	{
		/// <summary>
		/// 两个check对应的label，设置此组件，是为了当check的状态发生变化时，label的字体变粗
		/// </summary>
		public UILabel NoNameText;
		public UIWidget NoNameHeart;
		public UILabel DestroyOnTimeText;
		public UIWidget DestroyOnTimeHeart;

		void Awake()
		{
		}

		public void SyncUserSelection()
		{
		}

	}
}
