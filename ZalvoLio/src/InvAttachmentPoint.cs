using UnityEngine;

/// <summary>
/// Attachment point should be attached to places such as the hands where items will be attached.
/// </summary>

[AddComponentMenu("NGUI/Examples/Item Attachment Point")]
public class InvAttachmentPoint : MonoBehaviour
{
	/// <summary>
	/// Equipment slot this attachment point represents.
	/// </summary>

	public InvBaseItem.Slot slot;

	/// <summary>
	/// Prefab used for the attachment.
	/// </summary>

	GameObject mPrefab;

	/// <summary>
	/// Instantiated prefab.
	/// </summary>

	GameObject mChild;
}
