/*
 * Two attributes that describe storage mapping. DatabaseFieldAttribute, for fields, carries a
 * column name, a DbType, a width and the primary-key, null and auto-increment flags.
 * DatabaseTableAttribute, for classes, carries the table name.
 */
using System;
using System.Data;

namespace ZalvoLio.Cupid.Storage
{
    [AttributeUsage(AttributeTargets.Field)]
    public class DatabaseFieldAttribute : Attribute
    {
        /// <summary>
        /// The fields are public so that attribute usages can set them by name, for example
        /// columnName = "id". The capitalised properties are write-only aliases of the same fields.
        /// </summary>
        public string columnName;
        public DbType dbType;
        public int columnWidth;
        public bool primaryKey;
        public bool canBeNull;
        public bool autoIncrement;

        public string ColumnName
        {
            set { columnName = value; }
        }

        public int ColumnWidth
        {
            set { columnWidth = value; }
        }

        public DbType DataType
        {
            set { dbType = value; }
        }

        public bool PrimaryKey
        {
            set { primaryKey = value; }
        }

        public bool CanBeNull
        {
            set { canBeNull = value; }
        }

        public bool AutoIncrement
        {
            set { autoIncrement = value; }
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class DatabaseTableAttribute : Attribute
    {
        private string m_tableName;

        public string tableName
        {
            get { return m_tableName; }
            set { m_tableName = value; }
        }
    }
}
