/*
 * An abstract base that takes a database name and a version; subclasses supply OnCreate and
 * OnUpgrade, and Closed is its public close call.
 */
using System;


using UnityEngine;

namespace ZalvoLio.Cupid.Storage
{
    /// <summary>
    /// SQLite(SQL)数据库操作类
    /// </summary>
    public abstract class SqliteOpenHelper
    {
        private int currentVersion;

        protected abstract void OnCreate();
        protected abstract void OnUpgrade();
        
        protected SqliteOpenHelper(String databaseName, int version)
        {
		}

        public void Closed()
        {
        }
    }
}
