/*
 * A BaseDao subclass that takes LikeInfo messages, with deletes of all rows or by a where string
 * and a recycle override. NearbyLikeInfo holds the table and column-name strings, null until
 * assigned. NearbyLikeInfoData holds one record's like id, time and author id.
 */
using System;

using ZalvoLio.Cupid.Storage;
using ZalvoLio.Protocol.Venus;

namespace ZalvoLio.Venus.Storage
{
    public class NearbyLikeMsgDao : BaseDao
    {
        private static NearbyLikeMsgDao mInstance;

        public NearbyLikeMsgDao()
        {
        }

        public void InsertMsg(LikeInfo msg)
        {
        }

        public void DeleteAll()
        {
        }

        public void DeleteMsgInfo(String where)
        {
        }

        public override void OnRecycle()
        {
        }
    }

    public class NearbyLikeInfo
    {
        public static string TABLE_NAME = null;
        public static string LIKE_ID;
        public static string TIME_STAMP;
        public static string AUTHOR_INNER_ID;
    }

    public class NearbyLikeInfoData
    {
        public ulong likeID;
        public uint likeTime;
        public ulong authorID;
    }
}
