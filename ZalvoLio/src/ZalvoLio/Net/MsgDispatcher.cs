using System;

namespace ZalvoLio.Net
{
    /// <summary>Hands a scene message (an id of SceneConstant and its data) to whoever listens.</summary>
    public static class MsgDispatcher
    {
        public static event Action<int, object> messageSent;

        public static void SendMessage(int messageId, object data)
        {
            if (messageSent != null)
                messageSent(messageId, data);
        }
    }
}
