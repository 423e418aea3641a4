/*
 * Model behind a chat list: it holds the chat's parameters and the person being chatted with, and
 * overrides ListViewModel's Load, which takes a DataStorage, and LoadMore.
 */
using System.Collections.Generic;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Venus.Data;
using ZalvoLio.Venus.Storage;
using ZalvoLio.Data;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Cupid;
using ZalvoLio.DataPresentation;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Cupid.ChatUI;
using ZalvoLio.Cupid.Data;

namespace ZalvoLio
{
	public class ChatListViewModel : ListViewModel
	{
		public ChatParams chatParams;
		public Person	  chatPerson;

		//0.8.0  index>=300
		int dbIndexer = 0;

		public override void Load(DataStorage from)
		{
		}

		public override void LoadMore()
		{
		}
		
		void HandleData(List<MessageItem> messageList)
		{
		}
		 
		/// <summary>
		/// Takes the single MessageItem to remove.
		/// </summary>
		public void Remove(MessageItem messageItem)
		{
		}
	}
}
