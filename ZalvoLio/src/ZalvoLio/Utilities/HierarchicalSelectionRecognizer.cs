/*
 * On drag start, or when this object becomes selected, takes NGUI's hovered object. It then tells
 * each HierarchicalSelectionObserver under this object whether it is that object.
 */
using ZalvoLio.DataPresentation;
using UnityEngine;

namespace ZalvoLio.Utilities
{
	/// <summary>
	/// Helper for recognize the selected object within hierarchical tree root at this game object.
	/// </summary>
	public class HierarchicalSelectionRecognizer : MonoBehaviour
	{
		private HierarchicalSelectionObserver[] m_selectedObservers = null;

		void Recognize(GameObject selectedObject)
		{
			if (this.m_selectedObservers == null)
			{
				// Observers are gathered once, on first use. Observers added later, or inactive at
				// that moment, are never told about a selection.
				this.m_selectedObservers = this.gameObject.GetComponentsInChildren<HierarchicalSelectionObserver>();
			}
			if (this.m_selectedObservers != null && this.m_selectedObservers.Length > 0)
			{
				foreach (var observer in this.m_selectedObservers)
				{
					// Matching is by exact game object: hovering a child of an observer counts as
					// unselecting that observer.
					if (observer.gameObject == selectedObject)
					{
						observer.OnSelected();
					}
					else
					{
						observer.OnUnselected();
					}
				}
			}
		}

		void OnDragStart()
		{
			this.Recognize(UICamera.hoveredObject);
		}

		void OnSelect(bool selected)
		{
			if (selected)
			{
				this.Recognize(UICamera.hoveredObject);
			}
		}
	}
}
