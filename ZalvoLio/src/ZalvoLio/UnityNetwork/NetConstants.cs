/*
 * Numeric codes for the network layer: request command IDs, carrier and login kinds, socket error
 * and connection states, and HTTP operation error codes. Every member's value is set explicitly,
 * so reordering the members does not change any code.
 */
namespace ZalvoLio.UnityNetwork
{
    /// <summary>
    /// Values fall in blocks by hundreds and thousands, but members are not listed in numeric
    /// order, and no two members share a value, so look a code up by value, not by position.
    /// ITcpNetService.sendData takes the command as a uint, so a member needs an explicit cast
    /// there: (uint)CMD_ID.CMD_LOGIN gives 103.
    /// </summary>
    public enum CMD_ID
    {
        CMD_HEART_BEAT = 1,
        CMD_GET_CURRENT_NEW_VERSION = 2,
        CMD_NEW_REGISTER = 101,
        CMD_MODIFY_USER_INFO = 102,
        CMD_LOGIN = 103,
        CMD_SHARE_GIVE = 104,
        CMD_GET_RECOMMEND_TAG_V2 = 105,
        CMD_GET_OTHER_PROFILE_TAG_V2 = 106,
        CMD_GET_OWNER_PROFILE_TAG_V2 = 107,
        CMD_MODIFY_PROFILE_TAG_V2 = 108,
        CMD_REPORT_USER = 109,
        CMD_GET_RECENT_VISITER = 110,
        CMD_COMMON_REGISTER = 111,
        CMD_COMMON_LOGIN = 112,
        CMD_GET_RSA = 113,
        CMD_EXCHANGE_TICKET = 114,
        CMD_MODIFY_USER_PASSWD = 115,
        CMD_GET_USER_INFO = 201,
        CMD_BATCH_GET_BASE_USER_INFO = 202,
        CMD_GET_GIFT_ACTIVITY = 301,
        CMD_GET_RECEIVED_GIFT_ACTIVITY = 302,
        CMD_RECEIVE_GIFT_ACTIVITY = 303,
        CMD_FOLLOW_FRIEND = 401,
        CMD_UNFOLLOW_FRIEND = 402,
        CMD_GREET_FRIEND = 403,
        CMD_ADD_BLACK = 404,
        CMD_GET_GREET_LIST = 405,
        CMD_GET_FRIEND_LIST = 406,
        CMD_GET_NEWEST_GREET_LIST = 407,
        CMD_REMOVE_BLACK = 408,
        CMD_SEND_MESSAGE = 501,
        CMD_RECV_NEW_MESSAGE = 502,
        CMD_PUSH_LOGIN = 601,
        CMD_PUSH_LOGOUT = 602,
        CMD_PUSH_MESSAGE = 701,
        /// <summary>
        /// The 800 block starts at 802; no member has the value 801.
        /// </summary>
        CMD_UPLOAD_LBS_INFO = 802,
        CMD_GET_CITY_ID = 803,
        CMD_GET_LOCATION_DETAIL = 804,
        CMD_POST_ON_WALL = 805,
        CMD_GET_NEARBY_PERSONAL = 806,
        CMD_ENCOUNTER_ALL = 807,
        CMD_GET_RANDOM_QUESTION = 901,
        CMD_GET_GROUP_DETAIL = 902,
        CMD_GET_OWNER_QUESTION_LIST = 903,
        CMD_GET_OTHER_QUESTION_LIST = 904,
        CMD_GET_OWNER_GROUP_ANSWER = 905,
        CMD_GET_OTHER_GROUP_ANSWER = 906,
        CMD_SUBMIT_AT_OWNER = 907,
        CMD_SUBMIT_AT_OTHER = 908,
        CMD_GET_OWNER_PROFILE_TAG = 909,
        CMD_GET_OTHER_PROFILE_TAG = 910,
        CMD_GET_OWNER_ALL_TAG = 911,
        CMD_MODIFY_SHOW_TAG = 912,
        CMD_GET_CHARACTER_TEST_QUESTION = 913,
        CMD_GET_CHARACTER_TEST_AGAIN = 914,
        /// <summary>
        /// These two lack the CMD_ prefix. Their values, 203 and 204, belong to the 200 block with
        /// the members after them, not with the 900 members before them.
        /// </summary>
        GET_TOP_RANK_USER_ALL = 203,
        GET_TOP_RANK_USER = 204,
        CMD_SCREEN_SHOT_ADD = 205,
        CMD_GET_SCREEN_SHOT_NUM = 206,
        CMD_GET_USER_TASK_NEW = 207,
        CMD_GET_USER_TASK_LIST = 208,
        CMD_TAKE_TASK_GOLD = 209,
        CMD_PUBLISH_ARTICLE = 1001,
        CMD_DELETE_ARTICLE = 1002,
        CMD_GET_ARTICLE_LIST = 1003,
        CMD_GET_ARTICLE_DETAIL = 1004,
        CMD_GET_ARTICLE_COMMENT = 1005,
        CMD_GET_ARTICLE_LIKE_INFO = 1006,
        CMD_GET_USER_DIAMOND_INFO = 1007,
        CMD_PUBLISH_COMMENT = 1008,
        CMD_DELETE_COMMENT = 1009,
        CMD_DO_LIKE = 1010,
        CMD_UNDO_LIKE = 1011,
        CMD_SEARCH_TAG = 1012,
        CMD_GET_FEEDS = 1013,
        CMD_CLEAR_FEEDS = 1014,
        CMD_GET_NEARBY_ARTICLE = 1015,
        CMD_BATCH_GET_ARTICLE_LIST = 1016,
        CMD_GET_NEARBY_ARTICLE_LIST = 1017,
        CMD_GET_ARTICLE_RECEIVE_DIAMOND_INFO = 1018,
        CMD_GET_HOT_ARTICLE = 1021,
        CMD_GET_CHANNEL_TAGS = 1022,
        CMD_GET_TAG_SMARTBOX = 1023,
        CMD_GET_DRAW_RANDOM_WORDS = 1024,
        CMD_SUBMIT_DRAW_ANSWER = 1025,
        CMD_GET_DRAW_ANSWER_CORRECT_LIST = 1026,
        CMD_GET_DRAW_ARTICLE_LIST = 1027,
        CMD_BATCH_GET_ARTICLE_INFO = 1028,
        CMD_GET_ARTICLE_BY_TIMELINE = 1029,
        CMD_ARTICLE_SEND_FLOWER = 1030,
        CMD_GET_ARTICLE_FLOWER_LIST = 1031,
        CMD_GET_HOT_CHANNEL = 1032,
        CMD_SEND_FLOWER = 1101,
        CMD_RECEIVE_FLOWER = 1102,
        CMD_BATCH_RECEIVE_FLOWER = 1103,
        CMD_EXCHANGE_COIN_TO_FLOWER = 1104,
        CMD_EXCHANGE_COIN_TO_GIFT = 1105,
        CMD_BATCH_SEND_FLOWER = 1106,
        CMD_PURCHASE = 1107,
        CMD_GET_GIFT_LIST = 1120,
        CMD_GET_RANDOM_GREETING = 1121,
        CMD_GET_PRESENT_LIST = 1122,
        CMD_GET_PRESENT_RECEIVED = 1123,
        CMD_GET_MARKETING_ACTIVITIES_LIST = 1201,
        CMD_TAKE_LOTTERY = 1202,
        CMD_QUERY_LOTTERY = 1203,
        /// <summary>
        /// It is listed here, but its value 1124 comes right after CMD_GET_PRESENT_RECEIVED, which
        /// is 1123.
        /// </summary>
        CMD_SEND_TRUTH_OR_BRAVE = 1124,
        CMD_BATCH_GET_CONFIG = 1302,
        /// <summary>
        /// 1033 to 1035 continue the 1000 block after CMD_GET_HOT_CHANNEL, which is 1032.
        /// </summary>
        CMD_RECOMMEND_ARTICL = 1033,
        CMD_CANCEL_RECOMMEND_ARTICLE = 1034,
        CMD_GET_RECOMMENDED_ARTICLE = 1035,
        CMD_PUNISH_USER = 1311,
        /// <summary>
        /// The 10000 block runs without gaps up to 10013.
        /// </summary>
        CMD_CHECK_REGISTER_STATUS = 10000,
        CMD_REGISTER = 10001,
        CMD_CHANGE_FRIEND_STATUS = 10002,
        CMD_SEND_MAIL = 10003,
        CMD_SEND_DIAMOND = 10004,
        CMD_GET_MORE_RECOMMEND = 10005,
        CMD_REMOVE_FRIEND = 10006,
        CMD_REFUSE_NEARBY_FRIEND = 10007,
        CMD_VINDICATE_FRIEND = 10008,
        CMD_GET_RECOMMEND_LIST = 10009,
        CMD_BUY_VIP = 10010,
        CMD_BUY_STAR = 10011,
        CMD_GET_GOOD_LIST = 10012,
        CMD_UNLOCK_FACE_DEL_STAR = 10013,
    }

    /// <summary>
    /// UnknownCarrier is -1; wifi is 0 and the four carriers follow as 1 to 4.
    /// </summary>
    public enum CarrierType
    {
        UnknownCarrier = -1,
        wifi = 0,
        ChinaMobile = 1,
        ChinaUnicom = 2,
        ChinaTelecom = 3,
        ChinaTietong = 4,
    }

    /// <summary>
    /// Values 0 to 3, starting with guest login.
    /// </summary>
    public enum ELoginType
    {
        EGuestLogin = 0,
        EQQLogin = 1,
        ESMSLogin = 2,
        EWeChatLogin = 3,
    }

    /// <summary>
    /// The failure states run from -100 to -92 with no gaps, and StateNop is 0, so every value
    /// below zero here is an error state.
    /// </summary>
    public enum SocketErrorState
    {
        StateSocketSendError = -100,
        StateSocketRecvError = -99,
        StateSocketRecvOutOfBufLenError = -98,
        StateSocketSendPackError = -97,
        StateSocketRecvLenError = -96,
        StateSocketSendTimeOut = -95,
        StateSocketRecvTimeOut = -94,
        StateLocalDecryptFailed = -93,
        StateProtoBufferDecryptFailed = -92,
        StateNop = 0,
    }

    /// <summary>
    /// Connected is 0, so a default SocketStatus reads as Connected, not DisConnected.
    /// </summary>
    public enum SocketStatus
    {
        Connected = 0,
        Connecting = 1,
        DisConnected = 2,
    }

    /// <summary>
    /// All three codes are negative, from -1 to -3.
    /// </summary>
    public enum httpOperErrorCode
    {
        HttpOper_Url_EMPTY = -1,
        HttpOper_CommError = -2,
        HttpOper_FileNotExist = -3,
    }
}
