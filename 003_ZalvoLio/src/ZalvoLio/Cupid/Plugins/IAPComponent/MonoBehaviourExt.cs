using System;
using System.Collections.Generic;
using UnityEngine;

namespace ZalvoLio.Cupid.Plugins.IAPComponent
{
	/// <summary>
	/// Runs work handed over from other threads on the engine's thread, in the next frame.
	/// </summary>
	public class MonoBehaviourExt : MonoBehaviour
	{
		private static readonly Queue<Action> s_actions = new Queue<Action>();
		private static MonoBehaviourExt s_runner;

		public static void UpdateOnMainThread(Action action)
		{
			lock (s_actions)
			{
				s_actions.Enqueue(action);
				if (s_runner == null)
				{
					s_runner = new GameObject("MonoBehaviourExt").AddComponent<MonoBehaviourExt>();
				}
			}
		}

		void Update()
		{
			while (true)
			{
				Action action;
				lock (s_actions)
				{
					if (s_actions.Count == 0) return;
					action = s_actions.Dequeue();
				}
				action();
			}
		}
	}
}
