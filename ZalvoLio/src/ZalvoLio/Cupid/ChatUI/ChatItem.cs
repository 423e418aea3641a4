/*
 * A parsed piece of chat content, holding its item type and a string value.
 */
namespace ZalvoLio.Cupid.ChatUI
{
	public class ChatItem
	{
		public ChatItemType type;
		public string value;
	}
}
