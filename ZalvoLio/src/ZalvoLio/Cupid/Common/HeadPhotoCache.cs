/*
 * Declares a singleton head-picture cache with size limits, a timer and a lock object, whose
 * methods have empty bodies. It also declares entry records that order by last use. Because
 * HeadCacheInfo compares lastUsedTime, sorting with HeadCacheInfoComparer puts the entry with the
 * smallest lastUsedTime first.
 */
using System;
using System.Collections;
using System.Timers;

namespace ZalvoLio.Cupid.Common
{
	public class HeadPhotoCache
	{
		private static int MAX_CACHE_NUMBER;
		private static int MAX_TEMPORARY_CACHE_NUMBER;
		public static Hashtable headHashtable;
		private static HeadPhotoCache instance = null;
		private Timer clearCacheTimer;
		private readonly object obj;

		private HeadPhotoCache()
		{
		}

		public void AddCache(object key, UnityEngine.Object cache)
		{
		}

		private void clearCacheIfNeed()
		{
		}

		private void CleanCache()
		{
		}

		public void ClearCache()
		{
		}
	}

	public partial class HeadCacheInfoComparer : IComparer
	{
		public int Compare(object x, object y)
		{
			// Defers to HeadCacheInfo.CompareTo. The cast of x here and the cast of y inside
			// CompareTo throw if either object is not a HeadCacheInfo.
			return ((HeadCacheInfo)x).CompareTo(y);
		}
	}

	public partial class HeadCacheInfo : IComparable
	{
		public object cacheKey;
		public UnityEngine.Object cacheContent;
		public long lastUsedTime;
		public int callTimes;

		public int CompareTo(object obj)
		{
			return lastUsedTime.CompareTo(((HeadCacheInfo)obj).lastUsedTime);
		}
	}

	public class HeadPhotoUrl
	{
		public static HeadPhotoUrl instance;

		private HeadPhotoUrl()
		{
		}
	}
}
