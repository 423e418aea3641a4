/*
 * Shared constants and static state for heart ("flower") messages: type strings, dictionary keys,
 * receive status codes, the recycle period and a sequence counter. It also holds preference keys
 * for a tutorial flag and a per-message animation check, with setters for both.
 */
using UnityEngine;
using ZalvoLio.Cupid.Data;

namespace ZalvoLio
{
	public class FlowerConst
	{
		/// <summary>
		/// These are const, so their values are compiled into every caller.
		/// </summary>
		public const string TYPE_SEND_FLOWER = "send_flower";				// 爱心发送
		public const string TYPE_RECEIVE_FLOWER = "receive_flower";		// 爱心接收
		public const string TYPE_RECYCLE_FLOWER = "recycle_flower";		// 爱心回收

		public  static int COIN_PRE_FLOWER = 0;

		/// <summary>
		/// Unlike the const type strings above, these keys are non-readonly statics, so any code
		/// can reassign them at runtime.
		/// </summary>
		public static string KEY_TYPE = "type";
		
		public static string KEY_ID = "id";
		
		public static string KEY_FLOWER_NUM = "flower_num";
		
		public static string KEY_COST = "c_pre_flowe";
		
		public static string KEY_COIN_NUM = "coin_num";
		
		public static string KEY_PRESENT_ID = "present_id";		// 礼物id

		public static string KEY_NAME = "name";
		
		public static string KEY_PIC_URL = "pic_url";

		public static string KEY_QUESTION_TID = "tid";		// 问题tid，答案uid

		public static string KEY_TIME = "time";		//发送时间戳
		
		private static string KEY_START_VALUE = "start_value";						//起始数值
		
		public static int RECEIVE_STATUS_SUCCESS = 1000;			// 接受成功

		public static int RECEIVE_STATUS_RECYCLE = 1014;			// 回收

		/// <summary>
		/// Distinct from success (1000) and recycle (1014), so the three statuses can be told apart
		/// by value.
		/// </summary>
		public static int RECEIVE_STATUS_ERROR = -1;				// 接收已超过24小时自动回收
		
		public static int RECYCLE_TIME_HOUR = 24;					//24小时自动回收

		/// <summary>
		/// Starts at 0 and is shared by the whole class; as a uint it cannot go negative.
		/// </summary>
		private static uint _seq = 0;
		
		private static string KEY_SHOULD_NEW_RIGISTER_FLOWER_TUTORIAL = "key_should_new_regisger_flower_tutorial_key";
		
		private static string KEY_NEED_CHECK_FLOWER_ANIMATE = "key_need_check_flower_animate";
		
		public static string FLOWER_TUTORAL_TEXT = "别着急，接受了提问的对方还可以交换哟";
		
		public static void Init()
		{
		}

		public static void SetShouldNewRegisterFlowerTutorial(bool flag)
		{
		}

		/// <summary>
		/// Keyed by a ulong inner id, with an int value.
		/// </summary>
		public static void SetNeedCheckFlowerAnimate(ulong innerId, int value)
		{
		}
	}
}
