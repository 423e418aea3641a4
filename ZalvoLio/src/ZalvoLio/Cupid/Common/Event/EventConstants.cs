/*
 * Enums for network state, friend list tabs, main tabs, red-dot buttons and red-dot show or hide
 * operations.
 */
namespace ZalvoLio.Cupid.Common.Event
{
    public enum NetState
    {
        NET_CONNECTED,
        NET_DISCONNECTED,
        NET_CONNECTING,
        NET_NOTREACHABLE
    }

    public enum FriendChangedTabType
    {
        FRIEND_TAB_LUCK_LIST = 0,
        FRIEND_TAB_LIKE_LIST = 1,
        FRIEND_TAB_UNLIKE_LIST = 2,
        FRIEND_TAB_CHAT_LIST = 3,
        /// <summary>
        /// FRIEND_TAB_UNKONE takes the implicit value 4, one past the chat tab.
        /// </summary>
        FRIEND_TAB_UNKONE
    }

    public enum TabLabel
    {
        TAB_INTEREST = 0,
        TAB_UNINTEREST = 1,
        TAB_MESSAGE = 2,
        TAB_FRIEND = 3
    }

    public enum ReddotBtnID
    {
        LUCKY_TAB,
        LIST_TAB,
        CHAT_TAB,
        SETTING_BTN,
        PROFILE_TAB,
        NEARBY_TAB,
        ABOUT_BTN,
        COMMENT_ITEM,
        INPUT_ITEM,
        NEW_TASK,
        /// <summary>
        /// UNKNOW_TAB is pinned at 100, while NEW_TASK is 9, so no member has a value from 10 to
        /// 99.
        /// </summary>
        UNKNOW_TAB = 100
    }

    public enum ReddotOperation
    {
        EShow,
        EHide
    }
}
