// A small working replacement for HOTween: To moves a number from one value to another over a duration, calling
// the given function on each frame of the engine stand-in.
using UnityEngine;

namespace Holoville.HOTween
{
	public static class HOTween
	{
		static HOTweenComponent s_component;

		/// <summary>Starts a tween of a number from `from` to `to` over `duration` seconds of Time.</summary>
		public static Tweener To(float from, float to, float duration, TweenDelegate.TweenFunc func)
		{
			if (s_component == null) s_component = new GameObject("HOTween").AddComponent<HOTweenComponent>();
			Tweener tweener = new Tweener(from, to, duration, func);
			s_component.tweens.Add(tweener);
			return tweener;
		}
	}
}
