using System;

namespace ZalvoLio.Venus
{
	public static partial class TimestampHelper
	{
		/// <summary>
		/// Seconds since 1970-01-01 UTC, the unit of the tickets' expired_time.
		/// </summary>
		public static long GetTimestamp()
		{
			return DateTimeOffset.UtcNow.ToUnixTimeSeconds();
		}
	}
}
