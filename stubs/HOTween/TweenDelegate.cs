// A small working replacement for HOTween: the delegates a tween calls.
namespace Holoville.HOTween
{
	public class TweenDelegate
	{
		/// <summary>Called each frame with the current value; the last call has the end value and isFinished set.</summary>
		public delegate void TweenFunc(float value, bool isFinished);
	}
}
