using UnityEngine;

/// <summary>
/// Example drag & drop implementation.
/// </summary>

[AddComponentMenu("NGUI/Examples/Drag and Drop Item (Example)")]
public class ExampleDragDropItem : UIDragDropItem
{
	/// <summary>
	/// Prefab object that will be instantiated in place of this object when it gets dropped.
	/// </summary>

	public GameObject prefab;

	/// <summary>
	/// Instantiate a new copy of the prefab at the specified position.
	/// </summary>

	protected override void OnDragDropRelease (GameObject surface)
	{
		// A drag operation has ended
		cachedTransform.localPosition = Vector3.zero;
	}
}
