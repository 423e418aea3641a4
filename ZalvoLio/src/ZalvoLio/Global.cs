/*
 * Scene component that exposes Inspector switches for debug logging by layer and area, a
 * connection-loss flag, three operation id constants, a static level-loaded event and no-op
 * methods that can be passed wherever a handler is required.
 */
using UnityEngine;
using System;
using ZalvoLio.Venus;
using ZalvoLio.Layout;

namespace ZalvoLio
{
	public class Global : MonoBehaviour
	{
		[SerializeField]
		DebugLogSwitch m_debugLogSwitch;
		/// <summary>
		/// Serializable so that its eight flags appear as a nested group in the Inspector.
		/// </summary>
		[Serializable]
		public class DebugLogSwitch
		{
			public bool platformNetwork;
			public bool platformDatabase;
			public bool platformLogic;
			public bool platformUI;
			public bool businessNetwork;
			public bool businessDatabase;
			public bool businessLogic;
			public bool businessUI;
		}

		[SerializeField]
		public bool loseConnection;

		/// <summary>
		/// Ids of the friend operations FriendCenter records: dislike, retrieve and like.
		/// </summary>
		public const ulong NO_1_ID = 1;
		public const ulong NO_2_ID = 2;
		public const ulong NO_4_ID = 4;

		protected internal virtual void OnLevelWasLoaded(int level) { }

		public static event Action<int> onLevelWasLoaded;

		public static void ShowLoginConfirmDialog()
		{
		}

		public static void EmptyPropertyChanged<T>(T originalValue, T newValue, object tag = null)
		{
		}

		public static void EmptyAction<T>(T value)
		{
		}

		public static void EmptyAction() { }

		static void Reset()
		{
		}
	}
}
