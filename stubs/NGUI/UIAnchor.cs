// A small working replacement for NGUI: UIAnchor places its object on a side of a container widget
// (or on the position of a relative transform).
using UnityEngine;

public class UIAnchor : MonoBehaviour
{
	public enum Side { BottomLeft, Left, TopLeft, Top, TopRight, Right, BottomRight, Bottom, Center }

	public Camera uiCamera = null;
	/// <summary>Widget object to anchor to.</summary>
	public GameObject container = null;
	/// <summary>This project's NGUI: a transform to anchor to when there is no container.</summary>
	public Transform relative = null;
	public Side side = Side.Center;
	public Vector2 relativeOffset = Vector2.zero;
	public Vector2 pixelOffset = Vector2.zero;

	/// <summary>Moves the object to its anchor point; runs each frame while enabled and may be called directly.</summary>
	public void Update()
	{
		Transform target = container != null ? container.transform : relative;
		if (target == null) return;
		UIWidget w = target.GetComponent<UIWidget>();
		Vector3 local = Vector3.zero;
		if (w != null)
		{
			Vector3[] c = w.localCorners; // bottom-left, top-left, top-right, bottom-right
			float x0 = c[0].x, y0 = c[0].y, x1 = c[2].x, y1 = c[2].y;
			float fx = 0.5f, fy = 0.5f;
			if (side == Side.BottomLeft || side == Side.Left || side == Side.TopLeft) fx = 0f;
			else if (side == Side.TopRight || side == Side.Right || side == Side.BottomRight) fx = 1f;
			if (side == Side.BottomLeft || side == Side.Bottom || side == Side.BottomRight) fy = 0f;
			else if (side == Side.TopLeft || side == Side.Top || side == Side.TopRight) fy = 1f;
			float width = x1 - x0, height = y1 - y0;
			local = new Vector3(x0 + fx * width + relativeOffset.x * width, y0 + fy * height + relativeOffset.y * height, 0f);
		}
		local.x += pixelOffset.x;
		local.y += pixelOffset.y;
		Vector3 world = target.TransformPoint(local);
		Vector3 pos = transform.parent != null ? transform.parent.InverseTransformPoint(world) : world;
		pos.z = transform.localPosition.z;
		transform.localPosition = pos;
	}
}
