using UnityEngine;

/// <summary>
/// Attaching this script to an object will make it lag behind the target, smoothing its rotation over time.
/// If no target is specified, the lagging object will trail behind its parent object.
/// </summary>

[AddComponentMenu("NGUI/Examples/Lag Rotation")]
public class LagRotation : MonoBehaviour
{
	/// <summary>
	/// Speed at which the rotation will be trailing.
	/// </summary>

	public float speed = 10f;

	/// <summary>
	/// Whether this lagged position will work while ignoring Time.timeScale.
	/// </summary>

	public bool ignoreTimeScale = false;

	Transform mTrans;
	Quaternion mRelative;
	Quaternion mAbsolute;


	/// <summary>
	/// When set to 'OnEnable', you will be able to control the lagging by changing the 'lag' variable, for
	/// example making it go faster or slower based on some other gameplay event.
	/// </summary>

	public void OnRepositionEnd()
	{
		// Slerp with t = 1 snaps the local rotation to identity.
		mTrans.localRotation = Quaternion.Slerp(mTrans.localRotation, Quaternion.identity, 1f);
		mAbsolute = mTrans.rotation;

		// Stores mAbsolute relative to the parent's rotation.
		mRelative = Quaternion.Inverse(transform.parent.rotation) * mAbsolute;
		mTrans.rotation = Quaternion.Slerp(mTrans.rotation, mAbsolute, 1f);
	}

	/// <summary>
	/// Interpolate the lagging by 'delta' amount.
	/// </summary>

	void Interpolate (float delta)
	{
		Quaternion rot = transform.parent.rotation * mRelative;
		// speed * delta is the Slerp fraction. Speed 10 at delta 0.016 moves 16 percent toward the
		// target, and fractions above 1 clamp to the target.
		mTrans.rotation = Quaternion.Slerp(mAbsolute, rot, speed * delta);
		// Kept, so the next step starts where this one ended, whatever the parent did since.
		mAbsolute = mTrans.rotation;
	}

	void OnEnable ()
	{
		mTrans = transform;
		mTrans.localRotation = Quaternion.Slerp(mTrans.localRotation, Quaternion.identity, 1f);
		// Needs a parent. The starting offset from its rotation is recorded here.
		mRelative = Quaternion.Inverse(transform.parent.rotation) * mTrans.rotation;
		mAbsolute = mTrans.rotation;
	}

	// Update is called once per frame
	void Update ()
	{
		Interpolate(ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime);
	}
}
