using System;

namespace ZalvoLio
{
	/// <summary>
	/// Whether an event has anyone listening.
	/// </summary>
	public static class PropertyObserver
	{
		public static bool HasObserver<T>(Action<T> observers)
		{
			return observers != null;
		}
	}
}
