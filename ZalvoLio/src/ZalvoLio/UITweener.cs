/*
 * A tweener that forwards each update's factor and finished flag to an optional onUpdate delegate.
 */
using UnityEngine;

namespace ZalvoLio
{
	public class UITweener : global::UITweener
	{
		public delegate void OnUpdateDelegate(float factor, bool isFinished);

		public OnUpdateDelegate onUpdate;

		protected override void OnUpdate(float factor, bool isFinished)
		{
			if (this.onUpdate != null)
			{
				this.onUpdate(factor, isFinished);
			}
		}
	}
}
