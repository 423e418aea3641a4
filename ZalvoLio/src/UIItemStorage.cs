/*
 * At start, adds a WidgetGrid if the object has none. It then creates maxItemCount children from
 * template, gives each UIStorageSlot this storage and its index, and adds one empty entry to
 * mItems per slot.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Items can be stored in containers -- this script is an example of such a container.
/// </summary>

[AddComponentMenu("NGUI/Examples/UI Item Storage")]
public class UIItemStorage : MonoBehaviour
{
	public int maxItemCount = 16;
	public int maxRows = 0;
	public int maxColumns = 0;
	public GameObject template;
	public UIWidget background;
	public int spacing = 128;
	public int padding = 10;

	List<InvGameItem> mItems = new List<InvGameItem>();

	void Start ()
	{
		WidgetGrid wg = NGUITools.AddMissingComponent<WidgetGrid>(gameObject);
		int maxSize = maxRows + maxColumns;
		int actualSize = 0;

		for (int i = 0; i < maxItemCount; ++i)
		{
			GameObject go = NGUITools.AddChild(gameObject, template);
			UIStorageSlot slot = go.GetComponent<UIStorageSlot>();
			slot.storage = this;
			slot.slot = i;
			mItems.Add(null);

			++actualSize;

			// With maxRows 2 and maxColumns 4, the sixth slot sets 4 per line and zeroes both
			// fields; afterward the count, which starts at 1, never equals 0.
			if (actualSize == maxSize)
			{
				wg.maxPerLine = maxColumns;
				maxRows = maxColumns = 0;
			}
		}
	}
}
