// A small working replacement for NGUI: UICamera delivers press, click, select and drag events as messages.
// Nothing is ray-cast here: the host or a test names the object that a person touched (Press, Click, Drag).
using System.Collections.Generic;
using UnityEngine;

public class UICamera : MonoBehaviour
{
	/// <summary>State of the touch (or mouse) being delivered.</summary>
	public class MouseOrTouch
	{
		public Vector2 pos;
		public Vector2 lastPos;
		public Vector2 delta;
		public Vector2 totalDelta;
		public GameObject current;
		public GameObject pressed;
		public GameObject dragged;
		public float clickTime = -1000f;
		public GameObject lastClicked;
		public bool dragStarted = false;
	}

	static readonly List<UICamera> list = new List<UICamera>();

	/// <summary>Receives a copy of every event sent to any object.</summary>
	public static GameObject genericEventHandler;

	public static UICamera current;
	public static Camera currentCamera;
	public static MouseOrTouch currentTouch;
	public static GameObject hoveredObject;
	/// <summary>The hit of the last press: the collider of the object pressed.</summary>
	public static RaycastHit lastHit;
	public static bool isDragging = false;
	public static Vector2 lastTouchPosition = Vector2.zero;

	static GameObject mSelected;
	static readonly MouseOrTouch mTouch = new MouseOrTouch();

	public Camera cachedCamera { get { return GetComponent<Camera>(); } }

	void OnEnable() { if (!list.Contains(this)) list.Add(this); }

	void OnDisable() { list.Remove(this); }

	/// <summary>The selected (focused) object; changing it sends OnSelect(false) to the old one and OnSelect(true) to the new one.</summary>
	public static GameObject selectedObject
	{
		get { return mSelected; }
		set
		{
			if (mSelected == value) return;
			GameObject old = mSelected;
			mSelected = value;
			if (old != null) Notify(old, "OnSelect", false);
			if (value != null) Notify(value, "OnSelect", true);
		}
	}

	/// <summary>Sends funcName to every component of go that has it, and to the generic event handler.</summary>
	public static void Notify(GameObject go, string funcName, object obj)
	{
		if (go == null || !go.activeInHierarchy) return;
		go.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
		if (genericEventHandler != null && genericEventHandler != go)
			genericEventHandler.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
	}

	static void Begin(GameObject go)
	{
		current = null;
		foreach (UICamera c in list)
			if (c != null && c.enabled && c.gameObject.activeInHierarchy) { current = c; break; }
		currentCamera = current != null ? current.cachedCamera : null;
		currentTouch = mTouch;
		mTouch.current = go;
	}

	static void End()
	{
		current = null;
		currentTouch = null;
	}

	/// <summary>Entry point for the host or a test: a finger goes down on go (pressed = true) or comes up (false).
	/// Going down hovers and selects the object as NGUI does.</summary>
	public static void Press(GameObject go, bool pressed)
	{
		Begin(go);
		if (pressed)
		{
			mTouch.pressed = go;
			mTouch.dragged = go;
			mTouch.dragStarted = false;
			mTouch.delta = mTouch.totalDelta = Vector2.zero;
			hoveredObject = go;
			lastHit = new RaycastHit(go.GetComponent<Collider>());
			Notify(go, "OnPress", true);
			selectedObject = go;
		}
		else
		{
			Notify(go, "OnPress", false);
			mTouch.pressed = null;
			isDragging = false;
		}
		End();
	}

	/// <summary>Entry point for the host or a test: a tap on go — OnPress(true), OnPress(false), then OnClick
	/// (and OnDoubleClick when the same object is tapped twice within a quarter second).</summary>
	public static void Click(GameObject go)
	{
		Press(go, true);
		Press(go, false);
		Begin(go);
		float now = Time.realtimeSinceStartup;
		Notify(go, "OnClick", null);
		if (mTouch.lastClicked == go && mTouch.clickTime + 0.25f > now) Notify(go, "OnDoubleClick", null);
		mTouch.clickTime = now;
		mTouch.lastClicked = go;
		End();
	}

	/// <summary>Entry point for the host or a test: drags a pressed finger by delta over go
	/// (OnDragStart the first time, then OnDrag). Release with Press(go, false) after OnDragEnd via EndDrag.</summary>
	public static void Drag(GameObject go, Vector2 delta)
	{
		Begin(go);
		mTouch.lastPos = mTouch.pos;
		mTouch.pos += delta;
		lastTouchPosition = mTouch.pos;
		mTouch.delta = delta;
		mTouch.totalDelta += delta;
		isDragging = true;
		if (!mTouch.dragStarted)
		{
			mTouch.dragStarted = true;
			mTouch.dragged = go;
			Notify(go, "OnDragStart", null);
		}
		Notify(go, "OnDrag", delta);
		End();
	}

	/// <summary>Entry point for the host or a test: ends a drag started with Drag.</summary>
	public static void EndDrag(GameObject go)
	{
		Begin(go);
		if (mTouch.dragStarted) Notify(go, "OnDragEnd", null);
		mTouch.dragStarted = false;
		isDragging = false;
		End();
	}
}
