using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Picks a random idle animation and plays it. After it's done, picks another one, and so on.
/// Works best when used in combination with the LookAtTarget script.
/// </summary>

[AddComponentMenu("NGUI/Examples/Play Idle Animations")]
public class PlayIdleAnimations : MonoBehaviour
{
	Animation mAnim;
	AnimationClip mIdle;
	List<AnimationClip> mBreaks;
	float mNextBreak = 0f;
	int mLastIndex = 0;

	void Start ()
	{
	}

	void Update ()
	{
	}
}
