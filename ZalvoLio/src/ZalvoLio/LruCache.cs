using System.Collections.Generic;
using System.Threading;

namespace ZalvoLio
{
	public partial class LruCache<TKey, TValue>
	{
		/// <summary>
		/// Past the capacity, Set drops the least recently used entries; assigning a smaller
		/// Capacity drops them too.
		/// </summary>
		private const int DEFAULT_CAPACITY = 255;

		private int _capacity;

		private ReaderWriterLockSlim _locker;
		
		private IDictionary<TKey, TValue> _dictionary;
		
		private LinkedList<TKey> _linkedList;

		public LruCache()
			: this(DEFAULT_CAPACITY) {
		}
		
		public LruCache(int capacity) {
			_capacity = capacity;
			 
			_locker = new ReaderWriterLockSlim();
			_dictionary = new Dictionary<TKey, TValue>();
			_linkedList = new LinkedList<TKey>();
		}
		
		public void Set(TKey key, TValue value) {
			_locker.EnterWriteLock();
			try {
				// Any existing value is overwritten; the recency update happens after the lock is
				// released.
				_dictionary[key] = value;
			} finally {
				_locker.ExitWriteLock();
			}
			
			MarkAsRecentlyUsed(key);
		}

		public int Capacity {
			set {
				_locker.EnterWriteLock();
				
				// Keys beyond the new capacity are removed from the tail, least recently used
				// first; growing removes nothing.
				int difference = _linkedList.Count - value;
				if (difference > 0) {
					for (int i = 0; i < difference && _linkedList.Last != null; i++) {
						TKey keyForRemove = _linkedList.Last.Value;
						_dictionary.Remove(keyForRemove);
						_linkedList.RemoveLast();
					}
				}
				
				_capacity = value;
				
				// No try/finally here, so an exception would leave the write lock held.
				_locker.ExitWriteLock();
			}
		}

		public bool TryGetValue(TKey key, out TValue value) {
			bool found;
			_locker.EnterReadLock();
			try {
				found = _dictionary.TryGetValue(key, out value);
			} finally {
				_locker.ExitReadLock();
			}

			if (found)
				MarkAsRecentlyUsed(key);
			return found;
		}

		public bool ContainsKey(TKey key) {
			_locker.EnterReadLock();
			try {
				return _dictionary.ContainsKey(key);
			} finally {
				_locker.ExitReadLock();
			}
		}

		/// <summary>
		/// Moves the key to the front, then drops keys from the tail while over capacity.
		/// </summary>
		private void MarkAsRecentlyUsed(TKey key) {
			_locker.EnterWriteLock();
			try {
				if (!_dictionary.ContainsKey(key))
					return;
				_linkedList.Remove(key);
				_linkedList.AddFirst(key);
				while (_linkedList.Count > _capacity) {
					_dictionary.Remove(_linkedList.Last.Value);
					_linkedList.RemoveLast();
				}
			} finally {
				_locker.ExitWriteLock();
			}
		}
	}
}
