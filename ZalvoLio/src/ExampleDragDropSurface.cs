using UnityEngine;

/// <summary>
/// Example implementation of a drag & drop surface.
/// Objects that get dropped onto this surface will be parented to it.
/// </summary>

[AddComponentMenu("NGUI/Examples/Drag and Drop Surface (Example)")]
public class ExampleDragDropSurface : MonoBehaviour
{
	/// <summary>
	/// If 'true', objects placed on this surface will be rotated to match its rotation.
	/// </summary>

	public bool rotatePlacedObject = false;

}
