// A small working replacement for NGUI: buttons (UIWidgetContainer, UIButtonColor, UIButton, UIImageButton).
using System.Collections.Generic;
using UnityEngine;

/// <summary>Base of the clickable containers; in this project's NGUI it holds the onClick list.</summary>
public class UIWidgetContainer : MonoBehaviour
{
	public List<EventDelegate> onClick = new List<EventDelegate>();
}

/// <summary>Colours its target widget by state (normal, hover, pressed, disabled).</summary>
public class UIButtonColor : UIWidgetContainer
{
	public enum State { Normal, Hover, Pressed, Disabled }

	public GameObject tweenTarget;
	public Color hover = new Color(225f / 255f, 200f / 255f, 150f / 255f, 1f);
	public Color pressed = new Color(183f / 255f, 163f / 255f, 123f / 255f, 1f);
	public Color disabledColor = Color.grey;

	protected State mState = State.Normal;
	protected Color mDefaultColor;
	bool mInitDone = false;

	/// <summary>Enabled when there is no collider or the collider is enabled.</summary>
	public virtual bool isEnabled
	{
		get
		{
			if (!enabled) return false;
			Collider c = GetComponent<Collider>();
			return c == null || c.enabled;
		}
		set
		{
			Collider c = GetComponent<Collider>();
			if (c != null) c.enabled = value;
			else enabled = value;
			SetState(value ? State.Normal : State.Disabled, true);
		}
	}

	void Init()
	{
		if (mInitDone) return;
		mInitDone = true;
		if (tweenTarget == null) tweenTarget = gameObject;
		UIWidget w = tweenTarget.GetComponent<UIWidget>();
		mDefaultColor = w != null ? w.color : Color.white;
	}

	public virtual void SetState(State state, bool instant)
	{
		Init();
		mState = state;
		ApplyColor();
	}

	void ApplyColor()
	{
		UIWidget w = tweenTarget != null ? tweenTarget.GetComponent<UIWidget>() : null;
		if (w == null) return;
		switch (mState)
		{
			case State.Hover: w.color = hover; break;
			case State.Pressed: w.color = pressed; break;
			case State.Disabled: w.color = disabledColor; break;
			default: w.color = mDefaultColor; break;
		}
	}

	protected virtual void OnPress(bool isPressed)
	{
		if (!isEnabled) return;
		SetState(isPressed ? State.Pressed : State.Normal, false);
	}

	protected virtual void OnHover(bool isOver)
	{
		if (!isEnabled) return;
		SetState(isOver ? State.Hover : State.Normal, false);
	}
}

/// <summary>Runs its onClick delegates when clicked while enabled, with UIButton.current set.</summary>
public class UIButton : UIButtonColor
{
	public static UIButton current;

	[SerializeField] string mNormalSprite;

	/// <summary>Sprite name used in the normal state (set on the target UISprite).</summary>
	public string normalSprite
	{
		get { return mNormalSprite; }
		set
		{
			mNormalSprite = value;
			UISprite sp = (tweenTarget != null ? tweenTarget : gameObject).GetComponent<UISprite>();
			if (sp != null && mState == State.Normal) sp.spriteName = value;
		}
	}

	protected virtual void OnClick()
	{
		if (current != null || !isEnabled) return;
		current = this;
		try { EventDelegate.Execute(onClick); }
		finally { current = null; }
	}
}

/// <summary>Swaps the sprite of its target by state.</summary>
public class UIImageButton : MonoBehaviour
{
	public UISprite target;
	public string normalSprite;
	public string hoverSprite;
	public string pressedSprite;
	public string disabledSprite;

	public bool isEnabled
	{
		get { Collider c = GetComponent<Collider>(); return c == null || c.enabled; }
		set
		{
			Collider c = GetComponent<Collider>();
			if (c != null) c.enabled = value;
			Show(value ? normalSprite : disabledSprite);
		}
	}

	void Show(string sprite)
	{
		if (target == null) target = GetComponentInChildren<UISprite>();
		if (target != null && !string.IsNullOrEmpty(sprite)) target.spriteName = sprite;
	}

	void OnPress(bool pressed) { if (isEnabled) Show(pressed ? pressedSprite : normalSprite); }

	void OnHover(bool isOver) { if (isEnabled) Show(isOver ? hoverSprite : normalSprite); }
}
