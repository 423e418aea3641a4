// Plain stand-in for the Unity engine (UnityEngine.dll): Debug (to the console), Application, SystemInfo,
// PlayerPrefs (in memory) and Resources (assets registered by the stand-in's caller).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public enum LogType
	{
		Error = 0,
		Assert = 1,
		Warning = 2,
		Log = 3,
		Exception = 4
	}

	public static class Debug
	{
		private static void Write(LogType type, object message)
		{
			string text = message == null ? "Null" : message.ToString();
			switch (type)
			{
				case LogType.Warning:
					Console.WriteLine("[Warning] " + text);
					break;
				case LogType.Error:
				case LogType.Assert:
				case LogType.Exception:
					Console.WriteLine("[Error] " + text);
					break;
				default:
					Console.WriteLine(text);
					break;
			}
		}

		private static string Format(string format, object[] args)
		{
			return args == null || args.Length == 0 ? format : string.Format(CultureInfo.InvariantCulture, format, args);
		}

		public static void Log(object message) { Write(LogType.Log, message); }

		public static void LogWarning(object message) { Write(LogType.Warning, message); }

		public static void LogError(object message) { Write(LogType.Error, message); }

		public static void LogWarningFormat(string format, params object[] args) { Write(LogType.Warning, Format(format, args)); }
		public static void LogException(Exception exception) { Write(LogType.Exception, exception); }
	}

	public enum RuntimePlatform
	{
		LinuxPlayer = 13
	}

	public static class Application
	{
		private static readonly string s_Root = Path.Combine(Path.GetTempPath(), "UnityEngineStandIn");

		private static string Folder(string name)
		{
			string path = Path.Combine(s_Root, name);
			Directory.CreateDirectory(path);
			return path;
		}

		public static string persistentDataPath
		{
			get { return Folder("persistent"); }
		}

		public static RuntimePlatform platform
		{
			get { return RuntimePlatform.LinuxPlayer; }
		}

		/// <summary>The version of the running program (its entry assembly).</summary>
		public static string version
		{
			get
			{
				System.Reflection.Assembly entry = System.Reflection.Assembly.GetEntryAssembly();
				return entry == null ? "" : entry.GetName().Version.ToString();
			}
		}

		public static bool isPlaying
		{
			get { return true; }
		}

		public static void OpenURL(string url)
		{
			Debug.Log("Application.OpenURL: " + url);
		}
	}

	public static class SystemInfo
	{
		private static readonly string s_DeviceId = Guid.NewGuid().ToString("N");

		public static string deviceUniqueIdentifier
		{
			get { return s_DeviceId; }
		}
	}

	/// <summary>Preferences kept in memory for the life of the process.</summary>
	public static class PlayerPrefs
	{
		private static readonly Dictionary<string, object> s_Values = new Dictionary<string, object>();

		private static T Get<T>(string key, T defaultValue)
		{
			lock (s_Values)
			{
				object v;
				return s_Values.TryGetValue(key, out v) && v is T ? (T)v : defaultValue;
			}
		}

		private static void Set(string key, object value)
		{
			lock (s_Values)
			{
				s_Values[key] = value;
			}
		}

		public static int GetInt(string key) { return Get(key, 0); }

		public static string GetString(string key) { return Get(key, string.Empty); }

		public static void SetInt(string key, int value) { Set(key, value); }
		public static void SetFloat(string key, float value) { Set(key, value); }
		public static void SetString(string key, string value) { Set(key, value ?? string.Empty); }

		public static bool HasKey(string key)
		{
			lock (s_Values)
			{
				return s_Values.ContainsKey(key);
			}
		}

		public static void DeleteKey(string key)
		{
			lock (s_Values)
			{
				s_Values.Remove(key);
			}
		}
	}

	/// <summary>
	/// Assets of the Resources folders. The engine's assets are not part of the stand-in: Load finds only what was
	/// handed over with the stand-in's own Register.
	/// </summary>
	public static class Resources
	{
		private static readonly Dictionary<string, Object> s_Assets = new Dictionary<string, Object>();

		/// <summary>The stand-in's way to provide an asset under a Resources path (without extension).</summary>
		public static void Register(string path, Object asset)
		{
			GameObject go = asset as GameObject;
			if (go != null && !go.m_IsAsset) Lifecycle.ChangeHierarchy(go, delegate { go.m_IsAsset = true; });
			lock (s_Assets)
			{
				s_Assets[Normalize(path)] = asset;
			}
		}

		internal static void Clear()
		{
			lock (s_Assets)
			{
				s_Assets.Clear();
			}
		}

		/// <summary>The asset itself, or for a prefab asked for by a component type, that component of its root.</summary>
		private static Object Match(Object asset, Type type)
		{
			if (!asset) return null;
			if (type.IsInstanceOfType(asset)) return asset;
			GameObject go = asset as GameObject;
			if (go != null && (typeof(Component).IsAssignableFrom(type) || type.IsInterface)) return go.GetComponent(type);
			return null;
		}

		private static string Normalize(string path)
		{
			return (path ?? string.Empty).Replace('\\', '/').Trim('/');
		}

		public static Object Load(string path)
		{
			return Load(path, typeof(Object));
		}

		public static Object Load(string path, Type systemTypeInstance)
		{
			lock (s_Assets)
			{
				Object asset;
				return s_Assets.TryGetValue(Normalize(path), out asset) ? Match(asset, systemTypeInstance) : null;
			}
		}
	}
}
