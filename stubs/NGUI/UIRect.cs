// A small working replacement for NGUI: UIRect, the base of widgets and panels.
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{

	public abstract float alpha { get; set; }

	/// <summary>Marks the rectangle as changed; the stand-in keeps no draw buffers, so it only counts changes.</summary>
	public int changeCount { get; private set; }

	public virtual void MarkAsChanged() { changeCount++; }

	protected virtual void Awake() { }
}
