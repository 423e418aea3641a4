using UnityEngine;

/// <summary>
/// Similar to the UIItemSlot, but slot is in the storage/container, not the equipment in question.
/// Used be item storage.
/// </summary>

[AddComponentMenu("NGUI/Examples/UI Storage Slot")]
public class UIStorageSlot : UIItemSlot
{
	/// <summary>
	/// Container that contains the item.
	/// </summary>

	public UIItemStorage storage;

	/// <summary>
	/// The storage slot this box is responsible for. Essentially an index in the container.
	/// </summary>

	public int slot;
}
