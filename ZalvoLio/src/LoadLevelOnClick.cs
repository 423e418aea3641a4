using UnityEngine;

/// <summary>
/// Attaching this script to a UI button will let you load a new level when the button gets clicked on.
/// </summary>

[AddComponentMenu("NGUI/Examples/Load Level On Click")]
public class LoadLevelOnClick : MonoBehaviour
{
	public string levelName;

	void OnClick ()
	{
	}
}
