/*
 * Constants for the chat screens: helper reply delay and id, message widths, image sizes, panel
 * and input heights, a message count and a welcome tip text.
 */
using UnityEngine;

namespace ZalvoLio.Cupid.ChatUI
{
    public class ChatDefine
    {
        //自动回复小秘书时间1.1s为了防止过快回复造成体验不好
        public const float HELPER_REPLY_TIME = 1.1f;

        //小秘书的ID
        public const int HELPER_ID = 1000;

        /// <summary>
        /// Bounds on message content width, from 30 up to 400.
        /// </summary>
        public const int MSG_CONTENT_MAX_WIDTH = 400;
        public const int MSG_CONTENT_MIN_WIDTH = 30;
        
        //128
        public const int CHAT_HEADICON_SIZE = 128;
        
        /// <summary>
        /// 256
        /// </summary>
        public const int CHAT_PHOTO_MAX_SIZE = 256;
        
        /// <summary>
        /// 0.8.0 更改输入框&选项布局
        /// </summary>
        public const int ATTCH_PANEL_HEIGHT = 433;
        
        /// <summary>
        /// Height of the chat input bar, listed beside the 433-high attach panel.
        /// </summary>
        public const int CHAT_INPUT_HEIGHT = 100;
        
        //0.8.0 msg num
        public const int CHAT_MSG_NUM = 18;

        //0.8.0 打开聊天页时发送一条提示消息到打招呼界面
        public const string REGISTER_TIPS_TEXT = "欢迎你加入[秒回]！小秘书温馨提示你[红心]带花打招呼，对方回复方可获取花和积分，积分可提现噢。若24小时未回复则返还金币。";
        public ChatDefine() { }

        static ChatDefine() { }
    }
}
