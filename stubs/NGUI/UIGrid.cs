// A small working replacement for NGUI: UIGrid and UITable lay out their active children in order.
using System.Collections.Generic;
using UnityEngine;

public class UIGrid : MonoBehaviour
{
	public delegate void OnReposition();

	public enum Arrangement { Horizontal, Vertical }

	public enum Sorting { None, Alphabetic, Horizontal, Vertical }

	public Arrangement arrangement = Arrangement.Horizontal;
	public Sorting sorting = Sorting.None;
	public UIWidget.Pivot pivot = UIWidget.Pivot.TopLeft;
	/// <summary>Cells per line before wrapping; 0 = one line.</summary>
	public int maxPerLine = 0;
	public float cellWidth = 200f;
	public float cellHeight = 200f;
	public bool hideInactive = true;
	public OnReposition onReposition;

	/// <summary>Children in layout order (active ones only when hideInactive).</summary>
	public List<Transform> GetChildList()
	{
		List<Transform> list = new List<Transform>();
		for (int i = 0; i < transform.childCount; ++i)
		{
			Transform t = transform.GetChild(i);
			if (!hideInactive || t.gameObject.activeSelf) list.Add(t);
		}
		// Names are compared ordinally here, while NGUI's alphabetic sort uses string.Compare,
		// which is culture-sensitive, so names that differ in case or accents can come out in a
		// different order.
		if (sorting == Sorting.Alphabetic) list.Sort((a, b) => string.CompareOrdinal(a.name, b.name));
		else if (sorting == Sorting.Horizontal) list.Sort((a, b) => a.localPosition.x.CompareTo(b.localPosition.x));
		else if (sorting == Sorting.Vertical) list.Sort((a, b) => b.localPosition.y.CompareTo(a.localPosition.y));
		return list;
	}

	protected virtual void Start() { Reposition(); }

	[ContextMenu("Execute")]
	public virtual void Reposition()
	{
		List<Transform> list = GetChildList();
		int x = 0, y = 0, maxX = 0, maxY = 0;
		foreach (Transform t in list)
		{
			float z = t.localPosition.z;
			t.localPosition = arrangement == Arrangement.Horizontal
				? new Vector3(cellWidth * x, -cellHeight * y, z)
				: new Vector3(cellWidth * y, -cellHeight * x, z);
			if (x > maxX) maxX = x;
			if (y > maxY) maxY = y;
			if (++x >= maxPerLine && maxPerLine > 0) { x = 0; ++y; }
		}
		if (pivot != UIWidget.Pivot.TopLeft && list.Count > 0)
		{
			Vector2 po = NGUIMath.GetPivotOffset(pivot);
			float w, h;
			if (arrangement == Arrangement.Horizontal) { w = maxX * cellWidth; h = maxY * cellHeight; }
			else { w = maxY * cellWidth; h = maxX * cellHeight; }
			float fx = Mathf.Lerp(0f, w, po.x);
			float fy = Mathf.Lerp(-h, 0f, po.y);
			foreach (Transform t in list)
			{
				Vector3 p = t.localPosition;
				t.localPosition = new Vector3(p.x - fx, p.y - fy, p.z);
			}
		}
		if (onReposition != null) onReposition();
	}
}

public class UITable : MonoBehaviour
{
	public delegate void OnReposition();

	public enum Direction { Down, Up }

	/// <summary>Cells per row; 0 = everything in one row.</summary>
	public int columns = 0;
	public Direction direction = Direction.Down;
	public Vector2 padding = Vector2.zero;
	public bool hideInactive = true;
	public OnReposition onReposition;

	public List<Transform> GetChildList()
	{
		List<Transform> list = new List<Transform>();
		for (int i = 0; i < transform.childCount; ++i)
		{
			Transform t = transform.GetChild(i);
			if (!hideInactive || t.gameObject.activeSelf) list.Add(t);
		}
		return list;
	}

	protected virtual void Start() { Reposition(); }

	/// <summary>Places each child by the bounds of its widgets: left to right, then row by row downwards
	/// (or upwards), each cell as wide as its column's widest child and as tall as its row's tallest.</summary>
	[ContextMenu("Execute")]
	public virtual void Reposition()
	{
		List<Transform> children = GetChildList();
		int n = children.Count;
		int cols = columns > 0 ? columns : Mathf.Max(n, 1);
		int rows = (n + cols - 1) / cols;
		Bounds[] b = new Bounds[n];
		float[] colW = new float[cols];
		float[] rowH = new float[Mathf.Max(rows, 1)];
		for (int i = 0; i < n; ++i)
		{
			b[i] = NGUIMath.CalculateRelativeWidgetBounds(children[i], !hideInactive);
			int c = i % cols, r = i / cols;
			colW[c] = Mathf.Max(colW[c], b[i].size.x);
			rowH[r] = Mathf.Max(rowH[r], b[i].size.y);
		}
		float y = 0f;
		for (int r = 0; r < rows; ++r)
		{
			float x = 0f;
			for (int c = 0; c < cols; ++c)
			{
				int i = r * cols + c;
				if (i >= n) break;
				Transform t = children[i];
				Vector3 pos = t.localPosition;
				pos.x = x + padding.x - b[i].min.x;
				if (direction == Direction.Down) pos.y = -(y + padding.y) - b[i].max.y;
				else pos.y = y + padding.y - b[i].min.y;
				t.localPosition = pos;
				x += colW[c] + padding.x * 2f;
			}
			y += rowH[r] + padding.y * 2f;
		}
		if (onReposition != null) onReposition();
	}
}
