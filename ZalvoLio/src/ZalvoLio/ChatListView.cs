/*
 * A chat list view that holds one item shell per kind of row: friend and self pairs for pictures,
 * text, flowers, questions and burned photos, plus single shells for time stamps, tips and system
 * cards. Only these fields and a constant are declared here.
 */
using UnityEngine;
using ZalvoLio.Cupid;
using ZalvoLio.Data;
using ZalvoLio.DataPresentation;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Venus.Storage;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.UnityNetwork;
using ZalvoLio.Cupid.Common.Event;
using ZalvoLio.Cupid.Data;
using ZalvoLio.Cupid.Manager;
using ZalvoLio.Cupid.ChatUI;
using ZalvoLio.Venus.Data;
namespace ZalvoLio
{
    /// <summary>
    /// Chat list view.
    /// </summary>
	public class ChatListView : ListView
	{
		/// <summary>
		/// Message type value -1, named for time-stamp rows, which use TimeStampShell.
		/// </summary>
		public const int MESSAGE_TYPE_TIME = -1;

		public ListItemShell FriendPicItemShell;
		public ListItemShell SelfPicItemShell;
		public ListItemShell FriendChatItemShell;
		public ListItemShell SelfChatItemShell;
		public ListItemShell FriendFlowerItemShell;
		public ListItemShell SelfFlowerItemShell;
		public ListItemShell FriendQuestionShell; // 0.8.0 评价问题
		public ListItemShell SelfQuestionShell;
		
		public ListItemShell FriendBurnedPhotoShell;
		public ListItemShell SelfBurnedPhotoShell;
		
		public ListItemShell TimeStampShell;

		//0.8.0 tips消息

		public ListItemShell TipItemShell;
		public ListItemShell SystemCardItemShell;
	}
}
