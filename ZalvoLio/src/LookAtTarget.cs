using UnityEngine;

/// <summary>
/// Attaching this script will make the object you choose always look in a certain direction.
/// </summary>

[AddComponentMenu("NGUI/Examples/Look At Target")]
public class LookAtTarget : MonoBehaviour
{
	/// <summary>
	/// What direction the object should be oriented in.
	/// </summary>

	public int level = 0;

	/// <summary>
	/// Object to look at. If none, the main console camera will be used.
	/// </summary>

	public Transform target;

	/// <summary>
	/// Speed in degrees.
	/// </summary>

	public float speed = 360.0f;

	Transform mTrans;

	void Start ()
	{
	}

	void LateUpdate ()
	{
	}
}
