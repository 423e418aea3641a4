// A small working replacement for NGUI: UIDragDropItem (follows drags and reports where it was dropped) and UIItemSlot.
using UnityEngine;

public class UIDragDropItem : MonoBehaviour
{
	protected Transform cachedTransform { get { return transform; } }

	void OnDrag(Vector2 delta)
	{
		if (!enabled) return;
		transform.localPosition += new Vector3(delta.x, delta.y, 0f);
	}

	/// <summary>The drop goes to the object under the finger (UICamera.hoveredObject).</summary>
	void OnDragEnd()
	{
		if (!enabled) return;
		GameObject surface = UICamera.hoveredObject;
		if (surface != null) surface.SendMessage("OnDrop", gameObject, SendMessageOptions.DontRequireReceiver);
		OnDragDropRelease(surface);
	}

	protected virtual void OnDragDropRelease(GameObject surface) { }
}

/// <summary>Base of the inventory example slots.</summary>
public class UIItemSlot : MonoBehaviour { }
