// A small working replacement for NGUI: UIScrollView moves its panel's content by drags, keeps it inside the
// clip region and reports drag start and end.
using UnityEngine;

[RequireComponent(typeof(UIPanel))]
public class UIScrollView : MonoBehaviour
{
	public enum Movement { Horizontal, Vertical, Unrestricted, Custom }

	public enum DragEffect { None, Momentum, MomentumAndSpring }

	public delegate void OnDragNotification();

	/// <summary>Content extents (left/top/right/bottom, scroll-view local) of this project's NGUI, refreshed with bounds.</summary>
	public struct Term
	{
		public float left, top, right, bottom;
	}

	public Movement movement = Movement.Horizontal;
	public DragEffect dragEffect = DragEffect.MomentumAndSpring;
	public bool restrictWithinPanel = true;
	public bool disableDragIfFits = false;
	public float scrollWheelFactor = 0.25f;
	public Vector2 customMovement = new Vector2(1f, 0f);

	/// <summary>Optional bar shown under horizontal content; callers read its height.</summary>
	public UIWidget horizontalScrollBar;

	public Vector3 currentMomentum = Vector3.zero;

	/// <summary>Set by the UICenterOnChild that centres this view's children.</summary>
	public UICenterOnChild centerOnChild = null;

	public OnDragNotification onDragFinished;

	/// <summary>This project's NGUI: raised after onDragFinished when a drag is over.</summary>
	public OnDragNotification onDragCompleted;

	protected Term m_term;

	UIPanel mPanel;
	bool mPressed = false;
	bool mDragStarted = false;

	public UIPanel panel
	{
		get { if (mPanel == null) mPanel = GetComponent<UIPanel>(); return mPanel; }
	}

	/// <summary>Bounds of the content widgets in the scroll view's local space.</summary>
	public virtual Rect bounds
	{
		get
		{
			Bounds b = NGUIMath.CalculateRelativeWidgetBounds(transform, transform);
			Rect r = new Rect(b.min.x, b.min.y, b.size.x, b.size.y);
			m_term.left = r.xMin; m_term.right = r.xMax; m_term.top = r.yMax; m_term.bottom = r.yMin;
			return r;
		}
	}

	/// <summary>The visible area: the panel's clip region, scroll-view local.</summary>
	public Rect viewPort
	{
		get
		{
			Vector4 c = panel != null ? panel.finalClipRegion : Vector4.zero;
			return new Rect(c.x - c.z * 0.5f, c.y - c.w * 0.5f, c.z, c.w);
		}
	}

	bool canMoveHorizontally
	{
		get { return movement == Movement.Horizontal || movement == Movement.Unrestricted || (movement == Movement.Custom && customMovement.x != 0f); }
	}

	bool canMoveVertically
	{
		get { return movement == Movement.Vertical || movement == Movement.Unrestricted || (movement == Movement.Custom && customMovement.y != 0f); }
	}

	bool contentFits
	{
		get
		{
			Rect b = bounds, v = viewPort;
			bool fitsX = !canMoveHorizontally || b.width <= v.width;
			bool fitsY = !canMoveVertically || b.height <= v.height;
			return fitsX && fitsY;
		}
	}

	protected virtual void Awake()
	{
		mPanel = GetComponent<UIPanel>();
	}

	/// <summary>Moves the content (and the panel with it) by relative, keeping the clip region where it was on screen.</summary>
	public virtual void MoveRelative(Vector3 relative)
	{
		transform.localPosition += relative;
		if (panel != null)
		{
			Vector2 co = panel.clipOffset;
			panel.clipOffset = new Vector2(co.x - relative.x, co.y - relative.y);
		}
	}

	/// <summary>Brings the view back to the start of the content.</summary>
	public void ResetPosition()
	{
		SetDragAmount(0f, 0f, false);
	}

	/// <summary>Puts the view on the content: 0,0 shows the top-left end, 1,1 the bottom-right end.</summary>
	public virtual void SetDragAmount(float x, float y, bool updateScrollbars)
	{
		if (panel == null) return;
		DisableSpring();
		Rect b = bounds;
		Vector4 clip = panel.finalClipRegion;
		float hx = clip.z * 0.5f, hy = clip.w * 0.5f;
		float cx = canMoveHorizontally ? Mathf.Lerp(b.xMin + hx, b.xMax - hx, x) : clip.x;
		float cy = canMoveVertically ? Mathf.Lerp(b.yMax - hy, b.yMin + hy, y) : clip.y;
		MoveRelative(new Vector3(clip.x - cx, clip.y - cy, 0f));
	}

	public bool RestrictWithinBounds(bool instant)
	{
		return RestrictWithinBounds(instant, true, true);
	}

	/// <summary>Moves the content back so it covers the view (or lies inside it when smaller). Returns whether it moved.</summary>
	public bool RestrictWithinBounds(bool instant, bool horizontal, bool vertical)
	{
		if (panel == null) return false;
		Rect b = bounds, v = viewPort;
		float ox = (horizontal && canMoveHorizontally) ? Constrain(b.xMin, b.xMax, v.xMin, v.xMax) : 0f;
		float oy = (vertical && canMoveVertically) ? Constrain(b.yMin, b.yMax, v.yMin, v.yMax) : 0f;
		if (ox == 0f && oy == 0f) return false;
		MoveRelative(new Vector3(ox, oy, 0f));
		currentMomentum = Vector3.zero;
		return true;
	}

	static float Constrain(float cmin, float cmax, float vmin, float vmax)
	{
		if (cmax - cmin >= vmax - vmin)
		{
			if (cmin > vmin) return vmin - cmin;
			if (cmax < vmax) return vmax - cmax;
		}
		else
		{
			// smaller content stays inside the view
			if (cmin < vmin) return vmin - cmin;
			if (cmax > vmax) return vmax - cmax;
		}
		return 0f;
	}

	public void DisableSpring()
	{
		SpringPanel sp = GetComponent<SpringPanel>();
		if (sp != null) sp.enabled = false;
	}

	/// <summary>A finger down (true) or up (false) on the content.</summary>
	public virtual void Press(bool pressed)
	{
		if (!enabled || !gameObject.activeInHierarchy) return;
		if (pressed)
		{
			mPressed = true;
			mDragStarted = false;
			currentMomentum = Vector3.zero;
			DisableSpring();
		}
		else if (mPressed)
		{
			mPressed = false;
			PressUp();
		}
	}

	/// <summary>Release: restricts the content, ends the drag and lets the centring child recentre.</summary>
	protected internal virtual void PressUp()
	{
		if (restrictWithinPanel && dragEffect != DragEffect.None) RestrictWithinBounds(dragEffect == DragEffect.None);
		if (mDragStarted)
		{
			mDragStarted = false;
			TriggerOnDragFinish();
		}
		if (centerOnChild != null && centerOnChild.enabled) centerOnChild.Recenter();
	}

	/// <summary>Drags by the current touch's delta (see UICamera.currentTouch).</summary>
	public virtual void Drag()
	{
		Drag(UICamera.currentTouch != null ? UICamera.currentTouch.delta : Vector2.zero);
	}

	public void Drag(Vector2 delta)
	{
		if (!enabled || !gameObject.activeInHierarchy) return;
		if (disableDragIfFits && contentFits) return;
		if (!mDragStarted)
		{
			mDragStarted = true;
			TriggerOnDragStart();
		}
		Vector3 offset = Vector3.zero;
		if (movement == Movement.Custom) offset = new Vector3(delta.x * customMovement.x, delta.y * customMovement.y, 0f);
		else
		{
			if (canMoveHorizontally) offset.x = delta.x;
			if (canMoveVertically) offset.y = delta.y;
		}
		if (offset == Vector3.zero) return;
		currentMomentum = offset;
		MoveRelative(offset);
		if (restrictWithinPanel && dragEffect == DragEffect.None) RestrictWithinBounds(true);
	}

	/// <summary>A scroll-wheel step: moves the content along its axis.</summary>
	public void Scroll(float delta)
	{
		if (!enabled || !gameObject.activeInHierarchy || scrollWheelFactor == 0f) return;
		float d = delta * scrollWheelFactor * 100f;
		MoveRelative(canMoveVertically ? new Vector3(0f, d, 0f) : new Vector3(d, 0f, 0f));
		if (restrictWithinPanel) RestrictWithinBounds(true);
	}

	protected virtual void TriggerOnDragStart() { }

	protected virtual void TriggerOnDragFinish()
	{
		if (onDragFinished != null) onDragFinished();
		if (onDragCompleted != null) onDragCompleted();
	}
}

