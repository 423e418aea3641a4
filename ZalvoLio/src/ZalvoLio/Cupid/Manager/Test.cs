/*
 * A Unity component with a Start hook and a query helper over Dao<User>, plus User, whose class
 * and fields are mapped to user_table and its columns through DatabaseTable and DatabaseField
 * attributes.
 */
using System;
using System.Data;
using ZalvoLio.Cupid.Storage;
using UnityEngine;

namespace ZalvoLio.Cupid.Manager
{
    public class Test : MonoBehaviour
    {
        private void Start()
        {
        }

        private void QueryResult(Dao<User> userDao)
        {
        }
    }

    [DatabaseTable(tableName = "user_table")]
    public class User
    {
        /// <summary>
        /// Attribute members left out keep their defaults: canBeNull and the other flags are false
        /// and columnWidth is 0.
        /// </summary>
        [DatabaseField(columnName = "id", dbType = DbType.UInt64, primaryKey = true, autoIncrement = true)]
        public int id;

        [DatabaseField(columnName = "user_id", dbType = DbType.UInt64)]
        public long userId;

        /// <summary>
        /// Setting canBeNull = false here states the same value the other fields get by default.
        /// </summary>
        [DatabaseField(columnName = "name", dbType = DbType.String, canBeNull = false, columnWidth = 20)]
        public string name;

        [DatabaseField(columnName = "age", dbType = DbType.UInt32)]
        public int age;

        [DatabaseField(columnName = "boolField", dbType = DbType.Boolean)]
        public bool boolField;

        [DatabaseField(columnName = "floatField", dbType = DbType.Object)]
        public float floatField;

        [DatabaseField(columnName = "byteFiled", dbType = DbType.Binary)]
        public byte[] bytesFiled;

        [DatabaseField(columnName = "longFiled", dbType = DbType.Int64)]
        public long longFiled;
    }
}
