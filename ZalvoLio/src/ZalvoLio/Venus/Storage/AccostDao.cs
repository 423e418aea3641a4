/*
 * A BaseDao subclass for lists of AccostInfo, with a private constructor, a static instance field
 * and a recycle override.
 */
using System.Collections.Generic;

using ZalvoLio.Cupid.Storage;


namespace ZalvoLio.Venus.Storage
{
    public class AccostDao : BaseDao
    {
        private static AccostDao m_instance;


        private AccostDao()
        {
        }

        public void InsertOrUpdateMsg(List<AccostInfo> list)
        {
        }
		
		public void DeleteAll()
		{
		}

        public override void OnRecycle()
        {
        }
    }
}
