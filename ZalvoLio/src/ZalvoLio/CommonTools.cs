/*
 * Static helpers: three Transform extension methods named for clearing children, an IEnumerable
 * extension that takes an action per item, a native text-copy entry, and static start-time, seed
 * and random fields. Every method body here is empty.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using UnityEngine;

namespace ZalvoLio
{
	public static class CommonTools
	{
		public static DateTime startTime;
		private static long seed;
		private static readonly System.Random getrandom = null;

		/// <summary>
		/// "__Internal" binds to code linked into the iOS player itself rather than to a separate
		/// library.
		/// </summary>
		[DllImport("__Internal")]
		public static extern void _copyText(string text);

		public static void ClearChild(this Transform sourceGameObject)
		{
		}

		public static void ApplyAllItem<T>(this IEnumerable<T> collection, Action<T> action)
		{
		}

		public static void ClearChildSafe(this Transform sourceGameObject)
		{
		}

		public static void ClearChildImmediate(this Transform sourceGameObject)
		{
		}
	}
}
