/*
 * Holds a static instance slot and a show flag beside four guide entry points, one taking a bool
 * callback.
 */
using System;
using UnityEngine;

public class NearbyGuideController
{
	private static NearbyGuideController mInstance;
	private bool misShowGuide;

	public void ShowNearbyGuide(int enterTimes)
	{
	}

	public void ShowSecondGuide()
	{
	}

	public void ShowCommentGuide()
	{
	}

	public void ShowTagGuide(bool isHaveComment, Action<bool> callBack)
	{
	}
}
