// A small working replacement for HOTween: one running tween of a number.
namespace Holoville.HOTween
{
	public class Tweener
	{
		readonly float mFrom, mTo, mDuration;
		readonly TweenDelegate.TweenFunc mFunc;
		int mLoops = 1;
		float mElapsed;

		internal Tweener(float from, float to, float duration, TweenDelegate.TweenFunc func)
		{
			mFrom = from;
			mTo = to;
			mDuration = duration;
			mFunc = func;
		}

		/// <summary>Plays the tween this many times, each from the start.</summary>
		public Tweener SetLoops(int loops)
		{
			mLoops = loops;
			return this;
		}

		/// <summary>Advances by dt seconds; true once the last loop is over (after the finishing call).</summary>
		internal bool Step(float dt)
		{
			mElapsed += dt;
			if (mElapsed >= mDuration * mLoops)
			{
				mFunc(mTo, true);
				return true;
			}
			float t = mDuration > 0f ? (mElapsed % mDuration) / mDuration : 1f;
			mFunc(mFrom + (mTo - mFrom) * t, false);
			return false;
		}
	}
}
