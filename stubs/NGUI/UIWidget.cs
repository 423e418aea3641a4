// A small working replacement for NGUI: UIWidget keeps size, depth, colour, pivot and texture state.
using UnityEngine;

public class UIWidget : UIRect
{
	public enum Pivot { TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight }

	/// <summary>Text alignment of this project's NGUI, named like the pivots.</summary>
	public enum Alignment { TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight }

	[SerializeField] protected Color mColor = Color.white;
	[SerializeField] protected Pivot mPivot = Pivot.Center;
	[SerializeField] protected int mWidth = 100;
	[SerializeField] protected int mHeight = 100;
	[SerializeField] protected int mDepth = 0;
	[SerializeField] protected Texture mTexture;
	[SerializeField] protected Material mMaterial;

	public bool autoResizeBoxCollider = false;

	public Color color
	{
		get { return mColor; }
		set { if (mColor != value) { mColor = value; MarkAsChanged(); } }
	}

	public override float alpha
	{
		get { return mColor.a; }
		set { Color c = mColor; c.a = value; color = c; }
	}

	public int width
	{
		get { return mWidth; }
		set { SetDimensions(value, mHeight); }
	}

	public int height
	{
		get { return mHeight; }
		set { SetDimensions(mWidth, value); }
	}

	public int depth
	{
		get { return mDepth; }
		set { if (mDepth != value) { mDepth = value; MarkAsChanged(); } }
	}

	public Pivot pivot
	{
		get { return mPivot; }
		set { if (mPivot != value) { mPivot = value; MarkAsChanged(); } }
	}

	/// <summary>Pivot as a 0..1 offset from the bottom-left corner.</summary>
	public Vector2 pivotOffset { get { return NGUIMath.GetPivotOffset(mPivot); } }

	public virtual Texture mainTexture
	{
		get { return mMaterial != null && mMaterial.mainTexture != null ? mMaterial.mainTexture : mTexture; }
		set { if (mTexture != value) { mTexture = value; MarkAsChanged(); } }
	}

	public virtual Material material
	{
		get { return mMaterial; }
		set { if (mMaterial != value) { mMaterial = value; MarkAsChanged(); } }
	}

	/// <summary>The panel this widget belongs to: the nearest UIPanel in its parents.</summary>
	public UIPanel panel { get { return NGUITools.FindInParents<UIPanel>(gameObject); } }

	/// <summary>The widget's size (width, height) in its own space.</summary>
	public Vector2 localSize { get { return new Vector2(width, height); } }

	/// <summary>This project's NGUI: lays out the widget's children again through the grid or table on it.</summary>
	public void Layout()
	{
		UIGrid grid = GetComponent<UIGrid>();
		if (grid != null) grid.Reposition();
		UITable table = GetComponent<UITable>();
		if (table != null) table.Reposition();
	}

	/// <summary>Local corners in the order bottom-left, top-left, top-right, bottom-right.</summary>
	public Vector3[] localCorners
	{
		get
		{
			Vector2 po = pivotOffset;
			float x0 = -po.x * mWidth, y0 = -po.y * mHeight;
			float x1 = x0 + mWidth, y1 = y0 + mHeight;
			return new Vector3[] { new Vector3(x0, y0, 0f), new Vector3(x0, y1, 0f), new Vector3(x1, y1, 0f), new Vector3(x1, y0, 0f) };
		}
	}

	public Vector3[] worldCorners
	{
		get
		{
			Vector3[] c = localCorners;
			for (int i = 0; i < 4; i++) c[i] = transform.TransformPoint(c[i]);
			return c;
		}
	}

	public virtual void SetDimensions(int w, int h)
	{
		if (w < 0) w = 0;
		if (h < 0) h = 0;
		if (mWidth == w && mHeight == h) return;
		mWidth = w;
		mHeight = h;
		if (autoResizeBoxCollider) ResizeCollider();
		MarkAsChanged();
	}

	/// <summary>Places the widget so that its rectangle is (x, y, width, height) in its parent's space.</summary>
	public void SetRect(float x, float y, float width, float height)
	{
		Vector2 po = pivotOffset;
		Vector3 p = transform.localPosition;
		transform.localPosition = new Vector3(Mathf.Floor(Mathf.Lerp(x, x + width, po.x) + 0.5f), Mathf.Floor(Mathf.Lerp(y, y + height, po.y) + 0.5f), p.z);
		SetDimensions((int)Mathf.Floor(width + 0.5f), (int)Mathf.Floor(height + 0.5f));
	}

	/// <summary>Makes a BoxCollider on this object match the widget's rectangle.</summary>
	public void ResizeCollider()
	{
		BoxCollider box = GetComponent<BoxCollider>();
		if (box == null) return;
		Vector2 po = pivotOffset;
		box.center = new Vector3((0.5f - po.x) * mWidth, (0.5f - po.y) * mHeight, box.center.z);
		box.size = new Vector3(mWidth, mHeight, box.size.z);
	}

	/// <summary>Snaps the widget to whole pixels; subclasses with a source image also take its size.</summary>
	public virtual void MakePixelPerfect()
	{
		Vector3 p = transform.localPosition;
		transform.localPosition = new Vector3(Mathf.Round(p.x), Mathf.Round(p.y), Mathf.Round(p.z));
	}

	/// <summary>Takes the widget out of its panel's draw lists; the stand-in keeps none, so this only marks it changed.</summary>
	public void RemoveFromPanel() { MarkAsChanged(); }

	Transform mAnchorTarget;

	/// <summary>Anchors all four sides to go: the widget takes go's widget rectangle (or its position when go has no widget).</summary>
	public void SetAnchor(GameObject go)
	{
		mAnchorTarget = go != null ? go.transform : null;
		UpdateAnchors();
	}

	/// <summary>Re-applies the anchor set with SetAnchor.</summary>
	public void UpdateAnchors()
	{
		if (mAnchorTarget == null) return;
		UIWidget tw = mAnchorTarget.GetComponent<UIWidget>();
		Vector3 wbl, wtr;
		if (tw != null) { Vector3[] c = tw.worldCorners; wbl = c[0]; wtr = c[2]; }
		else wbl = wtr = mAnchorTarget.position;
		Transform parent = transform.parent;
		Vector3 bl = parent != null ? parent.InverseTransformPoint(wbl) : wbl;
		Vector3 tr = parent != null ? parent.InverseTransformPoint(wtr) : wtr;
		SetDimensions(Mathf.RoundToInt(tr.x - bl.x), Mathf.RoundToInt(tr.y - bl.y));
		Vector2 po = pivotOffset;
		transform.localPosition = new Vector3(Mathf.Lerp(bl.x, tr.x, po.x), Mathf.Lerp(bl.y, tr.y, po.y), transform.localPosition.z);
	}

	/// <summary>This project's state hook: widgets with a sprite switch to the named sprite.</summary>
	public virtual void SetSprite(string spriteName) { }

	/// <summary>Geometry fill; the stand-in draws nothing.</summary>
	public virtual void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols) { }

}
