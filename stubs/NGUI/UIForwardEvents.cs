// A small working replacement for NGUI: UIForwardEvents passes the events of its object on to a target object.
using System.Collections.Generic;
using UnityEngine;

public class UIForwardEvents : MonoBehaviour
{
	public GameObject target;
	public bool onClick;
	public bool onPress;
	public bool onDrag;

	readonly List<UIScrollView.OnDragNotification> mScrollFinished = new List<UIScrollView.OnDragNotification>();

	void OnClick() { if (onClick && target != null) target.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver); }

	void OnPress(bool pressed) { if (onPress && target != null) target.SendMessage("OnPress", pressed, SendMessageOptions.DontRequireReceiver); }

	void OnDrag(Vector2 delta) { if (onDrag && target != null) target.SendMessage("OnDrag", delta, SendMessageOptions.DontRequireReceiver); }

	/// <summary>This project's NGUI: callbacks run when a drag that started on this object ends (the scroll is finished).</summary>
	public void AddOnScrollFinishedTarget(UIScrollView.OnDragNotification callback)
	{
		if (callback != null) mScrollFinished.Add(callback);
	}

	void OnDragEnd()
	{
		foreach (UIScrollView.OnDragNotification cb in mScrollFinished.ToArray()) cb();
	}
}
