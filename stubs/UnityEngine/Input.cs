// Plain stand-in for the Unity engine (UnityEngine.dll): Input (keys and mouse fed by the stand-in's own Press/Release
// calls, seen from the next frame on, and the device's location service), and Screen.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
	public enum KeyCode
	{
		Equals = 61,

		A = 97
	}

	public static class Input
	{
		private static readonly HashSet<KeyCode> s_Held = new HashSet<KeyCode>();
		private static readonly HashSet<KeyCode> s_Down = new HashSet<KeyCode>();
		private static readonly HashSet<KeyCode> s_Up = new HashSet<KeyCode>();
		private static readonly List<KeyValuePair<KeyCode, bool>> s_Queued = new List<KeyValuePair<KeyCode, bool>>();

		public static Vector3 mousePosition { get; set; }

		public static LocationService location { get; } = new LocationService();

		/// <summary>True during the frame the key went down.</summary>
		public static bool GetKeyDown(KeyCode key)
		{
			return s_Down.Contains(key);
		}

		internal static void BeginFrame()
		{
			lock (s_Queued)
			{
				foreach (KeyValuePair<KeyCode, bool> e in s_Queued)
				{
					if (e.Value)
					{
						if (s_Held.Add(e.Key)) s_Down.Add(e.Key);
					}
					else if (s_Held.Remove(e.Key))
					{
						s_Up.Add(e.Key);
					}
				}
				s_Queued.Clear();
			}
		}

		internal static void EndFrame()
		{
			s_Down.Clear();
			s_Up.Clear();
		}

		internal static void ResetAll()
		{
			lock (s_Queued) s_Queued.Clear();
			s_Held.Clear();
			s_Down.Clear();
			s_Up.Clear();
			mousePosition = Vector3.zero;
		}
	}

	public enum LocationServiceStatus
	{
		Stopped = 0,
		Running = 2,
		Failed = 3
	}

	/// <summary>A fix of the location service, in degrees and metres.</summary>
	public struct LocationInfo
	{
		public float latitude { get; internal set; }
		public float longitude { get; internal set; }
		public float horizontalAccuracy { get; internal set; }
	}

	/// <summary>
	/// The device's location service. The device's place is the setting ZALVOLIO_DEVICE_PLACE,
	/// "latitude,longitude" in degrees, read when the service starts; without it the device has no fix
	/// and the service fails.
	/// </summary>
	public class LocationService
	{
		public LocationServiceStatus status { get; private set; }

		public LocationInfo lastData { get; private set; }

		public void Start()
		{
			string[] place = (Environment.GetEnvironmentVariable("ZALVOLIO_DEVICE_PLACE") ?? "").Split(',');
			float latitude, longitude;
			if (place.Length == 2 && float.TryParse(place[0], NumberStyles.Float, CultureInfo.InvariantCulture, out latitude)
				&& float.TryParse(place[1], NumberStyles.Float, CultureInfo.InvariantCulture, out longitude))
			{
				lastData = new LocationInfo { latitude = latitude, longitude = longitude };
				status = LocationServiceStatus.Running;
			}
			else
			{
				status = LocationServiceStatus.Failed;
			}
		}
	}

	public static class Screen
	{
		public static int width { get; private set; } = 720;
		public static int height { get; private set; } = 1280;
	}
}
