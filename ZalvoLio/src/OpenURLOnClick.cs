using UnityEngine;

/// <summary>
/// Attaching this script to a UI button will let you open up an URL when the object gets clicked.
/// </summary>

public class OpenURLOnClick : MonoBehaviour
{
	void OnClick ()
	{
	}
}
