using UnityEngine;

/// <summary>
/// This example shows how to pad your scroll view at the runtime.
/// Attach this script to any parent object, above the scroll view.
/// </summary>

[RequireComponent(typeof(UIWidget))]
[AddComponentMenu("NGUI/Examples/Envelop Content")]
public class EnvelopContent : MonoBehaviour
{
	/// <summary>
	/// Target, usually a scroll view's panel. Should be the object you want to envelop.
	/// If set to null (default) when scroll view's panel will be enveloped.
	/// </summary>

	public Transform targetRoot;

	/// <summary>
	/// Padding to the left of the scroll view's contents.
	/// </summary>

	public int padLeft = 0;

	/// <summary>
	/// Padding to the right of the scroll view's contents.
	/// </summary>

	public int padRight = 0;

	/// <summary>
	/// Padding to the bottom of the scroll view's contents.
	/// </summary>

	public int padBottom = 0;

	/// <summary>
	/// Padding to the top of the scroll view's contents.
	/// </summary>

	public int padTop = 0;

	bool mStarted = false;

	void Start ()
	{
		mStarted = true;
		Execute();
	}

	/// <summary>
	/// mStarted makes the first run happen in Start, then again on every later enable.
	/// </summary>
	void OnEnable ()
	{
		if (mStarted) Execute();
	}

	/// <summary>
	/// Resizes the widget so that it covers the target's content plus the padding.
	/// </summary>

	[ContextMenu("Execute")]
	public void Execute ()
	{
		// Needs a target other than this object itself.
		if (targetRoot == null || targetRoot == transform) return;

		// Bounds are relative to this object's parent. Pads are added to each edge, so bounds x
		// from -50 to 50 with padLeft 10 and padRight 10 give left -40 and width 100.
		Bounds bounds = NGUIMath.CalculateRelativeWidgetBounds(transform.parent, targetRoot, false);
		float left = bounds.min.x + padLeft;
		float bottom = bounds.min.y + padBottom;
		float right = bounds.max.x + padRight;
		float top = bounds.max.y + padTop;

		UIWidget widget = GetComponent<UIWidget>();
		widget.SetRect(left, bottom, right - left, top - bottom);
	}
}
