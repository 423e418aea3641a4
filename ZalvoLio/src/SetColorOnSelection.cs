using UnityEngine;

/// <summary>
/// Example script showing how to assign different values to a widget's color based on UI selection.
/// </summary>

[ExecuteInEditMode]
[RequireComponent(typeof(UIWidget))]
[AddComponentMenu("NGUI/Examples/Set Color on Selection")]
public class SetColorOnSelection : MonoBehaviour
{
	UIWidget mWidget;

	public void SetSpriteBySelection ()
	{
	}
}
