using UnityEngine;

namespace ZalvoLio.Tweening
{
	/// <summary>
	/// Animates the margin of the BoxModel on the same object; the attribute makes Unity add a
	/// BoxModel when this tweener is added.
	/// </summary>
	[RequireComponent(typeof(ZalvoLio.Layout.BoxModel))]
	[AddComponentMenu("ZalvoLioUi/Tween/Tween Margin")]
	public class TweenMargin : UITweener
	{
		public ZalvoLio.Layout.BoxModel.Border from;
		public ZalvoLio.Layout.BoxModel.Border to;

		private ZalvoLio.Layout.BoxModel m_boxModel;

		void Awake()
		{
			// The BoxModel that RequireComponent put on this object.
			this.m_boxModel = this.GetComponent<ZalvoLio.Layout.BoxModel>();
		}

		public ZalvoLio.Layout.BoxModel.Border value
		{
			set
			{
				this.m_boxModel.margin = value;
			}
		}

		protected override void OnUpdate(float factor, bool isFinished)
		{
			// Weights from by (1 - factor) and to by factor, so factor 0 yields from and factor 1
			// yields to.
			this.m_boxModel.margin = this.from * (1f - factor) + this.to * factor;
		}

		/// <summary>
		/// Starting value is whatever the current value is.
		/// </summary>

		[ContextMenu("Set 'From' to current value")]
		public override void SetStartToCurrentValue() { from = this.m_boxModel.margin; }

		/// <summary>
		/// Ending value is whatever the current value is.
		/// </summary>

		[ContextMenu("Set 'To' to current value")]
		public override void SetEndToCurrentValue() { to = this.m_boxModel.margin; }

		/// <summary>
		/// Assume the value of the 'from' field.
		/// </summary>

		[ContextMenu("Assume value of 'From'")]
		private void SetCurrentValueToStart() { this.m_boxModel.margin = from; }

		/// <summary>
		/// Assume the value of the 'to' field.
		/// </summary>

		[ContextMenu("Assume value of 'To'")]
		private void SetCurrentValueToEnd() { this.m_boxModel.margin = to; }
	}
}
