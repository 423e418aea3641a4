using UnityEngine;

namespace ZalvoLio.Cupid.Manager
{
	public class ContentOperationView : MonoBehaviour
	{
		public OnOperationClick OnOperationClick;
		
		private bool isShowing = false;
		
		private bool isHiding = false;
		
		public void OnCopyClick()
		{
		}
		
		public void OnForwardsClick()
		{
		}
		
		public void OnDeleteClick()
		{
		}
		
		/// <summary>
		/// Show this instance.
		/// </summary>
		public void Show()
		{
		}
		
		/// <summary>
		/// Hide this instance.
		/// </summary>
		public void Hide()
		{
		}
		
		/// <summary>
		/// Hides the right now.
		/// </summary>
		public void HideRightNow()
		{
		}
	}
}
