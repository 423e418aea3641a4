/*
 * A BaseChatItem that shows a tip through one label placed inside a container widget.
 */
using UnityEngine;
using ZalvoLio.Cupid.Data;

namespace ZalvoLio.Cupid.ChatUI
{
	public class ChatTipItem:BaseChatItem
	{
		private UIWidget container = null;
		public UILabel label = null;
		
		private void Awake()
		{
		}
		
		protected internal override void SyncWithDataContext(object dataContext)
		{
		}
		
		private void Resize()
		{
		}
	}
}
