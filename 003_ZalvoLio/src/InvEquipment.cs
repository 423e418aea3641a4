using UnityEngine;

/// <summary>Equipment class contains references to all currently equipped items.</summary>

[AddComponentMenu("NGUI/Examples/Equipment")]
public class InvEquipment : MonoBehaviour
{
	/// <summary>
	/// Equipped items and the attachment points they show on.
	/// </summary>
	InvGameItem[] mItems;
	InvAttachmentPoint[] mAttachments;
}
