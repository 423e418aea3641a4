/*
 * Options passed when opening a chat with a person: the target person, sending hearts and their
 * amount, the tutorial, the auto greeting, and an automatic message.
 */
using UnityEngine;
using ZalvoLio.Cupid.Data;
using ZalvoLio.Cupid.Common;

namespace ZalvoLio
{
	public class ChatParams
	{
		public Person person;	// 进入聊天界面同时进入首页发贴界面

		public bool defaultSendHeart = false;//进入后是否直接送心
		
		public bool shouldShowTutorial = false;
		
		public bool shouldAutoSayHi=false;
		
		public ulong shouldAutoSayHiTimeStamp = 0;//自动打招呼时的时间戳，
		
		public int ran = -1;//自动打招呼随机
		
		public int sendHeartAmount = 1;
		
		public string autoSendMessage = null;
	}
}
