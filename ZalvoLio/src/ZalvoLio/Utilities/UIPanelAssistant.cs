using UnityEngine;

namespace ZalvoLio.Utilities
{
	/// <summary>
	/// Update the global depth of a UI Panel in several ways, typically it's use to solve the ordering issue between dynamic instantiating RenderQueue game objects.
	/// </summary>
	[RequireComponent(typeof(UIPanel))]
	public class UIPanelAssistant : MonoBehaviour
	{
		/// <summary>
		/// Settle the global depth of a UI panel to the specified absolute value.
		/// </summary>
		[SerializeField]
		private int m_absoluteDepth = -1;

		/// <summary>
		/// A relative value to adjust the global depth of a UI panel after all of other UI panels started.
		/// </summary>
		[SerializeField]
		private int m_relativeDepth = 0;

		void Start()
		{
			UIPanel panel = this.GetComponent<UIPanel>();
			if (panel != null)
			{
				// This list includes the panel itself, which is why both loops skip it.
				UIPanel[] panels = this.gameObject.GetComponentsInChildren<UIPanel>();
				// Only values above zero apply, so the default -1 and 0 skip this step.
				if (this.m_absoluteDepth > 0)
				{
					// Example: depth 3 with absolute 10 gives delta 7, and child panels also move
					// up by 7; when the panel already sits above the target, the children keep
					// their depth.
					int delta = m_absoluteDepth - panel.depth;
					panel.depth = this.m_absoluteDepth;
					if (delta > 0)
					{
						foreach (var p in panels)
						{
							if (p != panel)
							{
								p.depth += delta;
							}
						}
					}
				}
				// Runs after the absolute step, so absolute 10 with relative 2 ends at 12.
				if (this.m_relativeDepth != 0)
				{
					panel.depth += this.m_relativeDepth;
					foreach (var p in panels)
					{
						if (p != panel)
						{
							p.depth += this.m_relativeDepth;
						}
					}
				}
			}
		}
	}
}
