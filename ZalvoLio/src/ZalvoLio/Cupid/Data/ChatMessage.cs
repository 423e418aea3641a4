/*
 * A chat list entry holding peer id, photo, name, latest message, date text, timestamp, red-dot
 * flag, VIP level, source and message count.
 */
using System;

namespace ZalvoLio.Cupid.Data
{
    public partial class ChatMessage : IComparable
    {
        public ulong innerId;
        public string photoUrl;
        public string name;
        public string lastMessage;
        public string date;
        public long timeStamp;
        public bool hasReddot;
        public int viplevel;

        public MessageSoure messageSource;
        public int messageCount;

        public ChatMessage()
        {
        }

        public ChatMessage(long timeStamp, MessageSoure messageSource)
        {
        }

        /// <summary>
        /// The chat list runs newest first, by timeStamp.
        /// </summary>
        public int CompareTo(object obj)
        {
            // Comparing the other's timestamp to this one reverses the order: with 200 and 100,
            // sorting puts 200 first.
            return ((ChatMessage)obj).timeStamp.CompareTo(timeStamp);
        }
    }
}
