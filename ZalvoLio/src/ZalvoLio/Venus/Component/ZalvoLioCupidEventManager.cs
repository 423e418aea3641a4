using System;
using ZalvoLio.Cupid.Nearby;

namespace ZalvoLio.Venus.Component
{
    /// <summary>
    /// The Cupid screens' events that reach more than one screen.
    /// </summary>
    public class ZalvoLioCupidEventManager
    {
        private static ZalvoLioCupidEventManager s_instance;
        private readonly MessageBubbleContainer m_messageBubbleContainer = new MessageBubbleContainer();

        public static ZalvoLioCupidEventManager GetInstance()
        {
            if (s_instance == null)
                s_instance = new ZalvoLioCupidEventManager();
            return s_instance;
        }

        public MessageBubbleContainer MessageBubbleContainer
        {
            get { return m_messageBubbleContainer; }
        }
    }

    /// <summary>
    /// Tells the message bubbles that show an article's flowers of its new flower info.
    /// </summary>
    public class MessageBubbleContainer
    {
        public event Action<NearbyFlowerInfoData, bool> flowerUpdated;

        public void UpdateFlower(NearbyFlowerInfoData flowerInfoData, bool animated)
        {
            Action<NearbyFlowerInfoData, bool> handler = flowerUpdated;
            if (handler != null)
                handler(flowerInfoData, animated);
        }
    }
}
