using System;
using System.Collections.Generic;
using UnityEngine;

namespace ZalvoLio.Cupid.Plugins.IAPComponent
{
	/// <summary>
	/// Runs work handed over from other threads on the engine's thread, in the next frame. The runner is made
	/// on the engine's thread, by the start (StartProcess).
	/// </summary>
	public class MonoBehaviourExt : MonoBehaviour
	{
		private static readonly Queue<Action> s_actions = new Queue<Action>();

		public static void UpdateOnMainThread(Action action)
		{
			lock (s_actions)
			{
				s_actions.Enqueue(action);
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

		// Work handed over for objects of an engine that is gone goes with the runner.
		void OnDestroy()
		{
			lock (s_actions)
			{
				s_actions.Clear();
			}
		}
	}
}
