using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Microsoft.Data.Sqlite;
using ProtoBuf;
using UnityEngine;
using ZalvoLio.Cupid.Storage;

namespace ZalvoLio.Cupid.Manager
{
    /// <summary>
    /// Protobuf rows of T kept in one table (its config's) of the app's SQLite database, in the
    /// persistent data path; rows read back in the order they were inserted.
    /// </summary>
    public class PBDao<T> : BaseDao
    {
        public const string DATABASE_NAME = "pbdao.db";

        private PBDaoConfig config;

        public PBDao(PBDaoConfig config)
        {
            this.config = config;
        }

        private SqliteConnection Open()
        {
            // Not pooled: a pooled handle would keep writing to a database file that was deleted meanwhile.
            SqliteConnection connection = new SqliteConnection("Data Source=" + System.IO.Path.Combine(Application.persistentDataPath, DATABASE_NAME) + ";Pooling=False");
            connection.Open();
            using (SqliteCommand command = connection.CreateCommand())
            {
                command.CommandText = "CREATE TABLE IF NOT EXISTS " + config.tableName + " (id INTEGER PRIMARY KEY AUTOINCREMENT, data BLOB NOT NULL)";
                command.ExecuteNonQuery();
            }
            return connection;
        }

        public void insert(T item)
        {
            MemoryStream stream = new MemoryStream();
            Serializer.Serialize(stream, item);
            using (SqliteConnection connection = Open())
            using (SqliteCommand command = connection.CreateCommand())
            {
                command.CommandText = "INSERT INTO " + config.tableName + " (data) VALUES ($data)";
                command.Parameters.AddWithValue("$data", stream.ToArray());
                command.ExecuteNonQuery();
            }
        }

        public void deleteAll()
        {
            using (SqliteConnection connection = Open())
            using (SqliteCommand command = connection.CreateCommand())
            {
                command.CommandText = "DELETE FROM " + config.tableName;
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// A coroutine: on its next step it reads every row and hands the list to callback.
        /// </summary>
        public IEnumerator GetAllListAsync(Action<List<T>> callback)
        {
            yield return null;
            List<T> list = new List<T>();
            using (SqliteConnection connection = Open())
            using (SqliteCommand command = connection.CreateCommand())
            {
                command.CommandText = "SELECT data FROM " + config.tableName + " ORDER BY id";
                SqliteDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    list.Add(Serializer.Deserialize<T>(new MemoryStream((byte[])reader[0])));
                }
                CloseSqliteDataReader(reader);
            }
            callback(list);
        }
    }

    /// <summary>
    /// Which table a PBDao keeps its rows in.
    /// </summary>
    public abstract class PBDaoConfig
    {
        public abstract string tableName { get; }
    }

    public class AllUserInfoPBDaoConfig : PBDaoConfig
    {
        public override string tableName { get { return PBDaoConstants.TABLE_AROUNDPAGE_ALLUSERINFO; } }
    }

    public class PersonInfoPBDaoConfig : PBDaoConfig
    {
        public override string tableName { get { return PBDaoConstants.TABLE_AROUNDPAGE_PERSONINFO; } }
    }
}
