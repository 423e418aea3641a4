/*
 * A MonoBehaviour that keeps a send button, a keyboard widget and one stored Action.
 * SetSendButtonCallback receives that Action from its callers.
 */
using System;
using UnityEngine;

namespace ZalvoLio
{
	public class ChatFlowerTutorial : MonoBehaviour
	{

		public UIButton sendButton; // 发送按钮，激活的时候，隐藏教程

		public UIWidget keyboard; // 键盘背景，激活的时候，隐藏教程

		private Action callback;

		private void Start()
		{
		}

		public void SetSendButtonCallback(Action callback)
		{
		}
		
		private void _doSetSendButtonCallback()
		{
		}
	}
}
