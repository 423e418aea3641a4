// A small working replacement for NGUI: the SetActiveState helpers this project's NGUI added to objects and components.
using UnityEngine;

public static class NGUIExtensions
{
	/// <summary>Activates or deactivates the object.</summary>
	public static void SetActiveState(this GameObject go, bool state)
	{
		if (go != null) go.SetActive(state);
	}

	/// <summary>Activates or deactivates the component's object.</summary>
	public static void SetActiveState(this Component comp, bool state)
	{
		if (comp != null) comp.gameObject.SetActive(state);
	}
}
