/*
 * A recommendation history entry that pairs a LuckInLove record (person, friend type,
 * vindicationWord, recommendation time, tag-match flag) with an int state drawn from four STATE
 * constants.
 */
using System;

namespace ZalvoLio.Cupid.Data
{
    [Serializable]
    public partial class HistoryPerson : IComparable, ICloneable
    {
        public const int STATE_RETRIEVE = 0;
        public const int STATE_CHAT = 1;
        public const int STATE_WAITING = 2;
        public const int STATE_VINDICATE = 3;
        static string[] STATE_SPRITE_NAME = null;
        static string[] STATE_DECRIPTION_NAME;
        public LuckInLove luckInLove;
        public int state;


        public HistoryPerson()
        {
        }

        public void UpdateFriendType(ZalvoLio.Protocol.Venus.FriendType friendType)
        {
        }

        /// <summary>
        /// The history runs newest first, by the time the person was recommended.
        /// </summary>
        public int CompareTo(object obj)
        {
            // A null luckInLove on either side throws; a later recommandTimeStamp sorts earlier,
            // so 500 precedes 300.
            return ((HistoryPerson)obj).luckInLove.recommandTimeStamp.CompareTo(luckInLove.recommandTimeStamp);
        }

        public object Clone()
        {
            // MemberwiseClone copies only the luckInLove reference, so the clone and the original
            // share one LuckInLove and its Person.
            return MemberwiseClone();
        }
    }

    [Serializable]
    public class LuckInLove
    {
        public Person person;
        public ZalvoLio.Protocol.Venus.FriendType ftype;
        public string vindicationWord;
        public long recommandTimeStamp;
        public bool hasMatchingTags;
    }

}
