/*
 * The base of the data-access classes: it provides a virtual recycle hook for subclasses to
 * override and a helper that closes a given SqliteDataReader.
 */
using Microsoft.Data.Sqlite;

namespace ZalvoLio.Cupid.Storage
{
    public class BaseDao : IRecycle
    {
        public BaseDao()
        {
		}

        public virtual void OnRecycle()
        {
		}

        public void CloseSqliteDataReader(SqliteDataReader sqliteDataReader)
        {
            sqliteDataReader.Close();
        }
    }
}
