// A small working replacement for NGUI: UIToggle keeps its checked state; toggles of one group are exclusive.
using System.Collections.Generic;
using UnityEngine;

public class UIToggle : UIWidgetContainer
{
	static readonly List<UIToggle> list = new List<UIToggle>();

	public static UIToggle current;

	/// <summary>Toggles sharing a non-zero group form a radio group.</summary>
	public int group = 0;

	public UIWidget activeSprite;
	public bool startsActive = false;
	public bool optionCanBeNone = false;
	public List<EventDelegate> onChange = new List<EventDelegate>();

	[SerializeField] bool mIsActive = false;
	bool mStarted = false;

	public bool value
	{
		get { return mStarted ? mIsActive : startsActive; }
		set
		{
			if (!mStarted) { startsActive = value; mIsActive = value; ShowState(); return; }
			Set(value);
		}
	}

	void OnEnable() { if (!list.Contains(this)) list.Add(this); }

	void OnDisable() { list.Remove(this); }

	void Start()
	{
		if (mStarted) return;
		mStarted = true;
		mIsActive = false;
		ShowState();
		if (startsActive) Set(true);
	}

	void OnClick()
	{
		if (!enabled) return;
		if (!mStarted) Start();
		value = !value;
	}

	void Set(bool state)
	{
		if (mIsActive == state) return;
		// the last active toggle of a radio group can't be switched off
		if (!state && !optionCanBeNone && group != 0 && !OtherActiveInGroup()) return;
		mIsActive = state;
		ShowState();
		if (state && group != 0)
		{
			foreach (UIToggle t in list.ToArray())
				if (t != this && t.group == group && t.mIsActive) t.Set(false);
		}
		UIToggle prev = current;
		current = this;
		try { EventDelegate.Execute(onChange); }
		finally { current = prev; }
	}

	bool OtherActiveInGroup()
	{
		foreach (UIToggle t in list) if (t != this && t.group == group && t.mIsActive) return true;
		return false;
	}

	void ShowState()
	{
		if (activeSprite != null) activeSprite.alpha = mIsActive ? 1f : 0f;
	}
}
