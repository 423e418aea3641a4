/*
 * A generic key-value cache with insert, update, insert-or-update, remove and clear.
 */
using System.Collections;
using UnityEngine;
namespace ZalvoLio.Cupid.Manager
{
    public class CachePool<K, V>
    {
        /// <summary>
        /// A non-generic Hashtable, so K and V values are stored as object.
        /// </summary>
        private Hashtable CacheHanshTable;
        public CachePool()
        {

        }
        public void Insert(K key, V value)
        {
        }
        public void Update(K key, V value)
        {

        }
        public void InsertOrUpdate(K key, V value)
        {

        }
        public void Remove(K key)
        {

        }
        public void Clear()
        {

        }
    }
}
