using UnityEngine;

namespace ZalvoLio {
	/// <summary>
	/// 单导
	/// </summary>
	public class NearbyPublishOptionCheck : MonoBehaviour
	{
		/// <summary>
		/// 标志位，用于标志第几个check
		/// </summary>
		/// <remarks>
		/// 0 代表"不匿名"界面
		/// 2 代表"焚毁"界面
		/// </remarks>
		public int type;

		/// <summary>
		/// 三个选项，分别代表了NearbyPublishConst的三个属性
		/// </summary>
		public UIWidget[] checks;

		public UILabel desc;

		/// <summary>
		/// 本地存储的key
		/// </summary>
		public static string LOCAL_NONAME_KEY = null;
		/// <summary>
		/// Keys for storing the anonymity and burn options locally.
		/// </summary>
		public static string LOCAL_DESTROYONTIME_KEY = null;

		public void SetSelected ( int selected ) 
		{
		}

		public void SetA ()
		{
		}


		public void SetB ()
		{

		}

		public void SetC ()
		{

		}
	}
}
