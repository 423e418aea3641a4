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

		/// <summary>
		/// The local date and time of a timestamp in seconds, as a message row shows it.
		/// </summary>
		public static string ChagetimestampToTime(long timestamp)
		{
			return DateTimeOffset.FromUnixTimeSeconds(timestamp).ToLocalTime().ToString("yyyy/MM/dd HH:mm");
		}
	}
}
