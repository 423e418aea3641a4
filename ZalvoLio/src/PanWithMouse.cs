using UnityEngine;

/// <summary>
/// Attaching this script to a 3D camera in 2D mode will make it pan it slightly based on the position of the mouse cursor.
/// </summary>

[AddComponentMenu("NGUI/Examples/Pan With Mouse")]
public class PanWithMouse : MonoBehaviour
{
	/// <summary>
	/// Turn distance. X = to the left or right, Y = up or down. Measured in angles.
	/// </summary>

	public float range = 5f;

	/// <summary>
	/// Cached transform and its starting rotation.
	/// </summary>
	Transform mTrans;
	Quaternion mStart;

	void Start ()
	{
	}

	void Update ()
	{
	}
}
