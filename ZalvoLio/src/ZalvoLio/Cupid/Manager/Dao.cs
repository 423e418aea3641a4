/*
 * A generic data-access class for T that keeps a list of DatabaseFieldAttribute entries and a
 * table name, with private setup steps and public DeleteAll and Delete(where) members.
 */
using System;
using System.Collections.Generic;



using ZalvoLio.Cupid.Storage;
using UnityEngine;

namespace ZalvoLio.Cupid.Manager
{
    /// <summary>
    /// I am lazy, dear
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class Dao<T>
    {
        private List<DatabaseFieldAttribute> filedAttributes;
        private String tableName;
        

        public Dao()
        {
		}

		private void Init()
		{
		}
		/// <summary>
		/// 初始化表名
		/// </summary>
		private void InitTableName()
		{
		}

        private void InitFiledAttribute()
        {
		}
		
        public void DeleteAll()
        {
		}

		private void CheckIfTableNameEmpty()
		{
		}

        public void Delete(String where)
        {
		}
    }
}
