using UnityEngine;

/// <summary>
/// Tweens a transform's local rotation along the shortest arc (spherical interpolation of
/// quaternions), so it does not take the long way round as an Euler angle tween can.
/// </summary>
public class TweenRotationQuat : UITweener
{
	public Quaternion from = Quaternion.identity;
	public Quaternion to = Quaternion.identity;

	protected override void OnUpdate(float factor, bool isFinished)
	{
		transform.localRotation = Quaternion.Slerp(from, to, factor);
	}

	/// <summary>
	/// Starts a tween from the object's current local rotation to rotation.
	/// </summary>
	public static TweenRotationQuat Begin(GameObject go, float duration, Quaternion rotation)
	{
		TweenRotationQuat comp = Begin<TweenRotationQuat>(go, duration);
		comp.from = comp.transform.localRotation;
		comp.to = rotation;
		return comp;
	}
}
