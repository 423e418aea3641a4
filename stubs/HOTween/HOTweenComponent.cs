// A small working replacement for HOTween: the object that advances the running tweens every frame.
using System.Collections.Generic;
using UnityEngine;

namespace Holoville.HOTween
{
	public class HOTweenComponent : MonoBehaviour
	{
		internal readonly List<Tweener> tweens = new List<Tweener>();

		void Update()
		{
			foreach (Tweener tweener in tweens.ToArray())
				if (tweener.Step(Time.deltaTime)) tweens.Remove(tweener);
		}
	}
}
