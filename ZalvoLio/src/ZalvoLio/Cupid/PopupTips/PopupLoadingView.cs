using System;
using UnityEngine;

namespace ZalvoLio.Cupid.PopupTips
{
	/// <summary>
	/// The loading view PopupLoadingManager shows: a message and, when given, what to do if it is
	/// still showing after timeoutSeconds (it then goes away).
	/// </summary>
	public class PopupLoadingView : MonoBehaviour
	{
		public string message;
		public float timeoutSeconds = 30f;

		private float mShownAt;
		private Action mOnTimeout;

		void Awake()
		{
			mShownAt = Time.time;
		}

		public PopupLoadingView OnTimeout(Action onTimeout)
		{
			mOnTimeout = onTimeout;
			return this;
		}

		void Update()
		{
			if (mOnTimeout == null || Time.time - mShownAt < timeoutSeconds)
				return;
			Action onTimeout = mOnTimeout;
			mOnTimeout = null;
			PopupLoadingManager.HideLoadingDialog();
			onTimeout();
		}
	}
}
