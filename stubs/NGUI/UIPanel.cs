// A small working replacement for NGUI: UIPanel keeps depth, alpha and its clipping rectangle.
using UnityEngine;

public class UIPanel : UIRect
{
	public enum Clipping { None, TextureMask, SoftClip, ConstrainButDontClip }

	[SerializeField] float mAlpha = 1f;
	[SerializeField] int mDepth = 0;
	[SerializeField] Clipping mClipping = Clipping.None;
	[SerializeField] Vector4 mClipRange = new Vector4(0f, 0f, 300f, 200f);
	[SerializeField] Vector2 mClipOffset = Vector2.zero;

	public override float alpha
	{
		get { return mAlpha; }
		set { float v = Mathf.Clamp01(value); if (mAlpha != v) { mAlpha = v; MarkAsChanged(); } }
	}

	public int depth
	{
		get { return mDepth; }
		set { if (mDepth != value) { mDepth = value; MarkAsChanged(); } }
	}

	public Clipping clipping
	{
		get { return mClipping; }
		set { if (mClipping != value) { mClipping = value; MarkAsChanged(); } }
	}

	/// <summary>How far the clip region is moved by scrolling (panel-local).</summary>
	public Vector2 clipOffset
	{
		get { return mClipOffset; }
		set { if (mClipOffset != value) { mClipOffset = value; MarkAsChanged(); } }
	}

	/// <summary>The clip region without the scroll offset (centre x, y, width, height).</summary>
	public Vector4 baseClipRegion
	{
		get { return mClipRange; }
		set { if (mClipRange != value) { mClipRange = value; MarkAsChanged(); } }
	}

	/// <summary>The clip region with the scroll offset applied.</summary>
	public Vector4 finalClipRegion
	{
		get { return new Vector4(mClipRange.x + mClipOffset.x, mClipRange.y + mClipOffset.y, mClipRange.z, mClipRange.w); }
	}

	/// <summary>Rebuilds the panel's geometry; the stand-in has none to rebuild.</summary>
	public void Refresh() { MarkAsChanged(); }
}
