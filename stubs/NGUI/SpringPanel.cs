// A small working replacement for NGUI: SpringPanel eases a scroll view's panel to a target position over frames.
using UnityEngine;

/// <summary>
/// Eases the object's local position toward target each frame by the fraction 1 − e^(−strength·dt),
/// moving through its UIScrollView when there is one; once within 0.1 units it snaps to target,
/// disables itself and calls onFinished. UICenterOnChild finds the active child nearest the clip
/// centre and starts this spring there.
/// </summary>
[RequireComponent(typeof(UIPanel))]
public class SpringPanel : MonoBehaviour
{
	public delegate void OnFinished();

	public Vector3 target = Vector3.zero;
	public float strength = 10f;
	public OnFinished onFinished;

	protected virtual void Update()
	{
		float delta = Time.deltaTime;
		Vector3 before = transform.localPosition;
		Vector3 after = Vector3.Lerp(before, target, 1f - Mathf.Exp(-strength * delta));
		bool done = (after - target).sqrMagnitude < 0.01f;
		if (done) after = target;
		Move(after - before);
		if (done)
		{
			enabled = false;
			if (onFinished != null) onFinished();
		}
	}

	void Move(Vector3 relative)
	{
		UIScrollView sv = GetComponent<UIScrollView>();
		if (sv != null) sv.MoveRelative(relative);
		else transform.localPosition += relative;
	}

	/// <summary>Starts (or retargets) the spring on go towards the local position pos.</summary>
	public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
	{
		SpringPanel sp = go.GetComponent<SpringPanel>();
		if (sp == null) sp = go.AddComponent<SpringPanel>();
		sp.target = pos;
		sp.strength = strength;
		sp.onFinished = null;
		sp.enabled = true;
		return sp;
	}
}

/// <summary>Springs the scroll view so that the active child nearest the view's centre is centred.</summary>
public class UICenterOnChild : MonoBehaviour
{
	public float springStrength = 8f;
	public SpringPanel.OnFinished onFinished;

	GameObject mCenteredObject;
	UIScrollView mScrollView;

	protected virtual void OnEnable()
	{
		mScrollView = NGUITools.FindInParents<UIScrollView>(gameObject);
		if (mScrollView != null) mScrollView.centerOnChild = this;
	}

	public void Recenter()
	{
		if (mScrollView == null) OnEnable();
		if (mScrollView == null || mScrollView.panel == null) return;
		Transform panelT = mScrollView.transform;
		Vector4 clip = mScrollView.panel.finalClipRegion;
		Vector3 centre = new Vector3(clip.x, clip.y, 0f);
		float best = float.MaxValue;
		Transform closest = null;
		for (int i = 0; i < transform.childCount; ++i)
		{
			Transform t = transform.GetChild(i);
			if (!t.gameObject.activeInHierarchy) continue;
			Vector3 p = panelT.InverseTransformPoint(t.position);
			float d = (p - centre).sqrMagnitude;
			if (d < best) { best = d; closest = t; }
		}
		if (closest != null) CenterOn(closest);
	}

	public void CenterOn(Transform target)
	{
		if (mScrollView == null) OnEnable();
		if (mScrollView == null || mScrollView.panel == null || target == null) return;
		Transform panelT = mScrollView.transform;
		Vector4 clip = mScrollView.panel.finalClipRegion;
		Vector3 p = panelT.InverseTransformPoint(target.position);
		Vector3 offset = new Vector3(clip.x, clip.y, 0f) - p;
		if (mScrollView.movement == UIScrollView.Movement.Horizontal) offset.y = 0f;
		if (mScrollView.movement == UIScrollView.Movement.Vertical) offset.x = 0f;
		offset.z = 0f;
		mCenteredObject = target.gameObject;
		mScrollView.currentMomentum = Vector3.zero;
		SpringPanel.Begin(mScrollView.gameObject, panelT.localPosition + offset, springStrength).onFinished = onFinished;
	}
}
