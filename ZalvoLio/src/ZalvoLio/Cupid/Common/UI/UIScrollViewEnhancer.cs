/*
 * Adds an isScrollToTopIfFits option to the UIScrollView on the same object. Awake caches that
 * required UIScrollView for ScrollToTopIfFits.
 */
using UnityEngine;

namespace ZalvoLio.Cupid.Common.UI
{
	[RequireComponent(typeof(UIScrollView))]
	public class UIScrollViewEnhancer : MonoBehaviour
	{
		public bool isScrollToTopIfFits;
		private UIScrollView scrollView;

		public UIScrollViewEnhancer()
		{
		}

		void Awake()
		{
			this.scrollView = this.GetComponent<UIScrollView>();
		}

		private void ScrollToTopIfFits()
		{
		
		}
	}
}
