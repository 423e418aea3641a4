/*
 * A paging UIScrollView for slides of a set width and height, slideCount in number. It overrides
 * Press, Drag and PressUp. A System.Timers.Timer drives auto-switching at an int interval that can
 * be started, paused and resumed. Callers hear of changes through onIndicatorUpdate and a
 * switch-finish callback.
 */
using System;
using System.Timers;
using UnityEngine;
using ZalvoLio.Utilities;
using ZalvoLio.Cupid.Common;

namespace ZalvoLio.Cupid.Common.UI
{	
	public class UISlideView : UIScrollView
	{
	
		public delegate void OnPhotoSwitchFinishCallback(int interval);

		public float width;
		public float height;
		private int mCurrentIndex;
		public int slideCount;
		public Action onIndicatorUpdate;
		public UIScrollView upperScrollView;
		
		/// <summary>
		/// System.Timers.Timer raises Elapsed on a thread-pool thread unless a SynchronizingObject
		/// is set, so OnAutoSwitchTimerElapsed runs off Unity's main thread.
		/// </summary>
		private Timer autoSwitchTimer;
		private int autoSwitchInterval;
		
		private OnPhotoSwitchFinishCallback switchFinishCallback = null; 
		
		public UISlideView()
		{
		}

		public int currentIndex
		{
			set
			{
				// Stores the index only; the view is not moved by this setter.
				mCurrentIndex = value;
			}
		}

		protected internal void Awake()
		{
		}
		
		override public void Press(bool pressed)
		{
		}
		
		public void StartAutoSwitch(int interval)
		{
		}

		public void PauseAutoSwitch()
		{
		}

		public void ResumeAutoSwitch()
		{
		}
		
		private void OnDisable()
		{
		}
		
		private void OnDestroy()
		{
		}
		
		private void OnEnable()
		{
		}

		override public void Drag() 
		{
		}

		protected override void PressUp()
		{
		}

		private void SwitchTo(int index, bool loop = false)
		{
		}
		
		public void SetOnPhotoSwitchFinishCallback(OnPhotoSwitchFinishCallback callback)
		{
			// Replaces any earlier callback; passing null clears it.
			this.switchFinishCallback = callback;	
		}
		
		public void UpdateSlide(bool immediately = false)
		{
		}

		private void OnAutoSwitchTimerElapsed(object sender, ElapsedEventArgs e)
		{
		}
		
		private void tick()
		{
		}
	}
}
