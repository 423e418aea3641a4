/*
 * A tweener tied to the BoxModel that RequireComponent places on the same object. Assigning value
 * sets that box model's offset. Each tween update interpolates nothing and only calls Reset when
 * reactivateOnUpdate is set.
 */
using UnityEngine;

namespace ZalvoLio.Tweening
{
	[RequireComponent(typeof(ZalvoLio.Layout.BoxModel))]
	[AddComponentMenu("ZalvoLioUi/Tween/Tween Offset")]
	public class TweenOffset : UITweener
	{
		public bool reactivateOnUpdate;

		private ZalvoLio.Layout.BoxModel m_boxModel;

		/// <summary>
		/// Awake must run before value is assigned, since the setter writes through m_boxModel.
		/// </summary>
		void Awake()
		{
			// The BoxModel that RequireComponent put on this object.
			this.m_boxModel = this.GetComponent<ZalvoLio.Layout.BoxModel>();
		}

		public Vector3 value
		{
			set
			{
				this.m_boxModel.offset = value;
			}
		}

		protected override void OnUpdate(float factor, bool isFinished)
		{
			if (this.reactivateOnUpdate)
			{
				Reset();
			}
		}

		[ContextMenu("Set 'From' to current value")]
		public override void SetStartToCurrentValue() { }

		[ContextMenu("Set 'To' to current value")]
		public override void SetEndToCurrentValue() { }

		[ContextMenu("Assume value of 'From'")]
		private void SetCurrentValueToStart() { }

		[ContextMenu("Assume value of 'To'")]
		private void SetCurrentValueToEnd() { }
	}
}
