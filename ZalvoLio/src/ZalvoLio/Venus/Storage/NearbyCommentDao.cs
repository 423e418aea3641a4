/*
 * A BaseDao subclass with a static instance field, a public constructor, deletes of all rows or by
 * a where string, and a recycle override.
 */
using System;


using ZalvoLio.Cupid.Storage;

namespace ZalvoLio.Venus.Storage
{
    public class NearbyCommentDao:BaseDao
    {
        private static NearbyCommentDao mInstance;

        public NearbyCommentDao()
        {
		}
		/// <summary>
		/// Deletes all.
		/// </summary>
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
}
