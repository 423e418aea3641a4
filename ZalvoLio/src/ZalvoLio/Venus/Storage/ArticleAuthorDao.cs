/*
 * A BaseDao subclass that takes AuthorInfo messages, with a public constructor, a static instance
 * field, deletes of all rows or by a where string, and a recycle override.
 */
using System;

using ZalvoLio;
using ZalvoLio.Cupid.Storage;
using ZalvoLio.Protocol.Venus;


namespace ZalvoLio.Venus.Storage
{
    public class ArticleAuthorDao : BaseDao
    {
        private static ArticleAuthorDao mInstance;

        public ArticleAuthorDao()
        {
        }

		public void InsertMsg(AuthorInfo msg)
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
}
