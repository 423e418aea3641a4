/*
 * Runs a callback after a number of frames. The first ActionRunner to wake keeps its game object
 * as a shared host, and later ones remove themselves. Each request adds an ActOnNextFewFrame
 * component to that host; the component counts down in Update, runs the action and then removes
 * itself.
 */
using System;
using UnityEngine;

namespace ZalvoLio.PaceControl
{
	public class ActOnNextFewFrame : MonoBehaviour
	{
		public int frameCount = 0;
		public Action action = null;

		void Update()
		{
			this.frameCount--;
			// The count drops before the test, so 1 fires on the first Update, and 0 or a negative
			// count also fires then.
			if (frameCount <= 0)
			{
				if (this.action != null)
				{
					this.action();
				}
				Destroy(this);
			}
		}
	}

	public class ActionRunner : MonoBehaviour
	{
		private static GameObject s_actionRunner = null;

		private void Awake()
		{
			if (s_actionRunner == null)
			{
				s_actionRunner = this.gameObject;
			}
			else
			{
				Destroy(this);
			}
		}

		public static void OnNextFrame(Action action)
		{
			OnNextFewFrame(1, action);
		}

		public static void OnNextFewFrame(int frameCount, Action action)
		{
			// Precondition: an ActionRunner must have woken already, or s_actionRunner is still
			// null here.
			ActOnNextFewFrame trigger = s_actionRunner.AddComponent<ActOnNextFewFrame>();
			trigger.frameCount = frameCount;
			trigger.action = action;
		}
	}
}
