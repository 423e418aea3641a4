/*
 * Draws one list row for a special message; assigning ChatMessage stores the message and passes it
 * to UpdateItemView. Four drawing routines share one shape. Content and title come from static
 * default strings shared by every row, the date label is the message's timeStamp formatted by
 * TimestampHelper, and exactly one of the four logos is switched on. The comment, output and input
 * routines also show an unread count from MessageRecordDao in a badge that is hidden when the
 * count is zero; the gift routine always hides the badge.
 */
using System;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Cupid.Data;
using ZalvoLio.Cupid.Manager;
using ZalvoLio.Venus;
using UnityEngine;

namespace ZalvoLio.Cupid.Manager
{
	public class SpecialMessageListItem : MonoBehaviour
	{
		/// <summary>
		/// Every drawing routine reads this message's timeStamp, so it must be set through
		/// ChatMessage before any routine runs.
		/// </summary>
		private ChatMessage mChatMessage;
		public RichTextView Title;
		public RichTextView Content;
		public UILabel Date;
		public UISprite InputMessageLogo;
		public UISprite OutputMessageLogo;
		public UISprite CommentLogo;
		public UISprite GiftLogo;
		public UILabel MessageNumber;
		public GameObject MessageNumberContainer;
		public static string DefaultGiftTile = null;
		public static string DefaultGiftNotifyMessage = null;
		public static string DefaultCommentBoxMessage = null;
		public static string DefaultCommentTitle = null;
		public static string DefaultInputTitle = null;
		public static string DefaultInputBoxMessage = null;
		public static string DefaultOutputBoxMessage = null;
		public static string DefaultOutputTilte = null;
		/// <summary>
		/// Write-only: with no getter, the row's message cannot be read back through this property.
		/// </summary>
		public ChatMessage ChatMessage {
			set {
				this.mChatMessage = value;
				this.UpdateItemView(value);
			}
		}
		private void UpdateItemView (ChatMessage value)
		{
			// A null message leaves the row as it was, and only a gift notice is drawn here; every
			// other source keeps whatever the row showed before.
			if(value != null) {
				if (value.messageSource == MessageSoure.GiftNotifyMessage)
				{
					GiftMessageComming ();
				}
			}
		}
		private void CommmentMessageComming ()
		{
			this.Content.DelayText = SpecialMessageListItem.DefaultCommentBoxMessage;
			this.Date.text = TimestampHelper.ChagetimestampToTime (this.mChatMessage.timeStamp);
			this.InputMessageLogo.SetActiveState (false);
			this.OutputMessageLogo.SetActiveState (false);
			this.CommentLogo.SetActiveState (true);
			this.GiftLogo.SetActiveState (false);
			this.Title.DelayText = SpecialMessageListItem.DefaultCommentTitle;
			this.UpdateCommentNumber ();
		}
		private void UpdateCommentNumber ()
		{
			// The badge container is optional; when it is missing, no count is drawn.
			if (this.MessageNumberContainer != null) {
				// Example: a count of 3 activates the badge and shows "3", while 0 hides it.
				if (MessageRecordDao.Instance.getUnReadCommentCount () != 0) {
					this.MessageNumberContainer.SetActiveState (true);
					this.MessageNumber.text = MessageRecordDao.Instance.getUnReadCommentCount ().ToString ();
				} else {
					this.MessageNumberContainer.SetActiveState (false);
				}
			}
		}
		private void OutputMessageComming ()
		{
			this.Content.DelayText = SpecialMessageListItem.DefaultOutputBoxMessage;
			this.Date.text = TimestampHelper.ChagetimestampToTime (this.mChatMessage.timeStamp);
			this.InputMessageLogo.SetActiveState (false);
			this.OutputMessageLogo.SetActiveState (true);
			this.CommentLogo.SetActiveState (false);
			this.GiftLogo.SetActiveState (false);
			this.Title.DelayText = SpecialMessageListItem.DefaultOutputTilte;
			// Same badge logic as for comments, fed by the total of unread output messages.
			if (this.MessageNumberContainer != null) {
				if (MessageRecordDao.Instance.getTotalUnReadOutputMsg () != 0) {
					this.MessageNumberContainer.SetActiveState (true);
					this.MessageNumber.text = MessageRecordDao.Instance.getTotalUnReadOutputMsg ().ToString ();
				} else {
					this.MessageNumberContainer.SetActiveState (false);
				}
			}
		}
		private void InputMessageComming ()
		{
			this.Content.DelayText = SpecialMessageListItem.DefaultInputBoxMessage;
			this.Date.text = TimestampHelper.ChagetimestampToTime (this.mChatMessage.timeStamp);
			this.InputMessageLogo.SetActiveState (true);
			this.OutputMessageLogo.SetActiveState (false);
			this.CommentLogo.SetActiveState (false);
			this.GiftLogo.SetActiveState (false);
			this.Title.DelayText = SpecialMessageListItem.DefaultInputTitle;
			this.UpdateInputMessageNumber ();
		}
		private void OnEnable ()
		{
		}
		private void UpdateInputMessageNumber ()
		{
			if (this.MessageNumberContainer != null) {
				// The container is switched on before the count is checked and hidden again when
				// the count is 0, so its final state follows the count.
				this.MessageNumberContainer.SetActiveState (true);
				if (MessageRecordDao.Instance.getTotalUnReadInputMsg () != 0) {
					this.MessageNumberContainer.SetActiveState (true);
					this.MessageNumber.text = MessageRecordDao.Instance.getTotalUnReadInputMsg ().ToString ();
				} else {
					this.MessageNumberContainer.SetActiveState (false);
				}
			}
		}
		private void GiftMessageComming ()
		{
			this.Content.DelayText = SpecialMessageListItem.DefaultGiftNotifyMessage;
			this.Date.text = TimestampHelper.ChagetimestampToTime (this.mChatMessage.timeStamp);
			this.InputMessageLogo.SetActiveState (false);
			this.OutputMessageLogo.SetActiveState (false);
			this.CommentLogo.SetActiveState (false);
			this.GiftLogo.SetActiveState (true);
			this.Title.DelayText = SpecialMessageListItem.DefaultGiftTile;
			// Unlike the other routines, this one uses MessageNumberContainer without a null
			// check, so a row that draws a gift needs the container assigned.
			this.MessageNumberContainer.SetActiveState (false);
		}
	}
}
