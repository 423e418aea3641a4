/*
 * Delegate types for clicking a chat list item and for starting a drag.
 */
using ZalvoLio.Cupid.Data;
namespace ZalvoLio.Cupid.ChatScreen
{
    public delegate void OnChateItemClick(ZalvoLio.Cupid.Manager.SpecialMessageListItem item, ChatMessage chatMessage);
    public delegate void OnDragStarted();
}
