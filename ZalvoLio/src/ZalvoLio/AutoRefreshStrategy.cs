/*
 * Holds a static refresh-time table and an interval; SaveRefreshTime runs no code.
 */
using System.Collections;

namespace ZalvoLio
{
	public class AutoRefreshStrategy
	{
		private static Hashtable timestampCache;
		private static double TIME_INTERVAL = 0;

		public static void SaveRefreshTime(AutoRefreshPage page)
		{
		}
	}
}
