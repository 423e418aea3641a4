/*
 * Turns chat message text into pieces placed in a FlowLayout, using label, sprite and emoji
 * template objects and a maximum length. Emoticon codes are looked up in a static table, and a
 * static regex and emoji cache sit alongside it. Because these fields are static, every parse
 * shares them.
 */
using System.Text.RegularExpressions;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using ZalvoLio.Layouting;
using ZalvoLio.Cupid.ChatUI;

namespace ZalvoLio.Cupid.ChatUI
{
	/// <summary>
	/// Parse takes the emoji template before the sprite template, while CreateTextParse takes the
	/// sprite template first, so arguments must follow each signature.
	/// </summary>
	public  class ChatMessageParser
	{
		private const int spriteLength = 2;
		/// <summary>
		/// These default templates are static, so one set is shared by every call and every
		/// instance.
		/// </summary>
		private static GameObject m_defaultSpriteTemplate;
		private static GameObject m_defaultLabelTemplate;
		private static GameObject m_defaultEmojiTemplate;
		
		private static UIAtlas m_emojiAtlas;                        //图片源
		/// <summary>
		/// These hold the emoji atlas and its sprite list.
		/// </summary>
		private static List<UISpriteData> m_emojiAtlasSpriteList;   //图片集
		/// <summary>
		/// Each key is a slash followed by lowercase letters, mapped to a Chinese label. Lookup
		/// uses the default ordinal, case-sensitive comparer, so "/Zan" does not match "/zan". A
		/// repeated key in this initializer would throw during static initialization.
		/// </summary>
		public static Dictionary<string, string> EmotionTable = new Dictionary<string, string>
		{
				{"/aixin", "菠萝"},
				{"/baibai", "拜拜"},
				{"/cake", "蛋糕"},
				{"/chi", "吃"},
				{"/ciya", "刺牙"},
				{"/da", "大拇指"},
				{"/doge", "doge"},
				{"/ele", "饿了"},
				{"/fadai", "发呆"},
				{"/fan", "翻"},
				{"/fei", "飞机"},
				{"/fennu", "愤怒"},
				{"/guzhang", "鼓掌"},
				{"/jie", "戒"},
				{"/kafei","咖啡"},
				{"/kaixin", "开心"},
				{"/ku", "苦"},
				{"/leng", "冷"},
				{"/liefangshe", "烈放射"},
				{"/lin", "邻"},
				{"/liwu", "礼物"},
				{"/ma", "马"},
				{"/man", "满"},
				{"/miao", "喵"},
				{"/ming", "命"},
				{"/oh", "噢"},
				{"/ouxi", "呕"},
				{"/pangpang", "胖胖"},
				{"/pijiu", "泡"},
				{"/qing", "情"},
				{"/shuai", "衰"},
				{"/touxiao", "头"},
				{"/wabi", "挖"},
				{"/wabianlian", "哇笑脸"},
				{"/wan", "玩"},
				{"/wen", "温"},
				{"/wiequ", "委屈"},
				{"/wo", "握"},
				{"/xiehou", "谢"},
				{"/xingbing", "醒"},
				{"/xin", "新"},
				{"/xinsui", "心碎"},
				{"/xintiao", "心跳"},
				{"/xiu", "休"},
				{"/yeye","爷"},
				{"/you", "优"},
				{"/youyi", "酉"},
				{"/yundao", "晕"},
				{"/yun", "云"},
				{"/zan", "赞"},
				{"/zhu", "猪"}
		};

		/// <summary>
		/// An untyped Hashtable shared by all callers, so its keys and values need casts when read.
		/// </summary>
		static Hashtable m_cacheEmoji = new Hashtable();


		/// <summary>
		/// Starts null and must be assigned before any Match call.
		/// </summary>
		private static Regex EmoRegex = null;
		
		/// <summary>
		/// Because the list is passed by ref, the method can replace the caller's list as well as
		/// add to it.
		/// </summary>
		private static void ProcessEmojiSub(string text, ref ArrayList result)
		{
		}

		/// <summary>
		/// 解析消息文本
		/// </summary>
		/// <param name="text"></param>
		/// <param name="layout"></param>
		/// <param name="maxLenght"></param>
		/// <param name="labelTemplate"></param>
		/// <param name="spriteTemplate"></param>
		/// <param name="emojiTemplate"></param>
		public static void CreateTextParse(string text,FlowLayout layout, int maxLenght,GameObject labelTemplate,GameObject spriteTemplate,GameObject emojiTemplate)
		{
		}

		/// <summary>
		/// 解析文本信息
		/// </summary>
		/// <param name="text">原始文本信息</param>
		/// <param name="layout">流式布局</param>
		/// <param name="maxLength">最大长度</param>
		/// <param name="labelTemplate">文本模板</param>
		/// <param name="spriteTemplate">图片模版</param>
		/// <param name="emojiTemplate">动态图片模版</param>
		public static void Parse(string text, FlowLayout layout, int maxLength,GameObject labelTemplate,GameObject emojiTemplate,GameObject spriteTemplate)
		{
		}
	}
}
