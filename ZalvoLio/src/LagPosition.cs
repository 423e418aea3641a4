using UnityEngine;

/// <summary>
/// Attaching this script to an object will make it lag behind the target, smoothing its position over time.
/// If no target is specified, the lagging object will trail behind its parent object.
/// </summary>

[AddComponentMenu("NGUI/Examples/Lag Position")]
public class LagPosition : MonoBehaviour
{
	/// <summary>
	/// Whether this lagged position will work while ignoring Time.timeScale.
	/// </summary>

	public bool ignoreTimeScale = false;

	Transform mTrans;


	/// <summary>
	/// When set to 'OnEnable', you will be able to control the lagging by changing the 'lag' variable, for
	/// example making it go faster or slower based on some other gameplay event.
	/// </summary>

	public void OnRepositionEnd()
	{
		// Lerp with t = 1 snaps straight to local zero.
		mTrans.localPosition = Vector3.Lerp(mTrans.localPosition, Vector3.zero, 1f);
	}

	/// <summary>
	/// Interpolate the lagging by 'delta' amount.
	/// </summary>

	void Interpolate (float delta)
	{
	}

	void OnEnable ()
	{
		// The transform is cached on enable. OnRepositionEnd needs it, so it must not run before
		// the first enable.
		mTrans = transform;
	}

	// Update is called once per frame
	void Update ()
	{
	}
}
