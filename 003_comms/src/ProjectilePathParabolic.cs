using UnityEngine;

/// <summary>
/// Flies in an arc whose top reaches the focus height above the ground between start and target.
/// </summary>
public class ProjectilePathParabolic : ProjectilePath
{
	private float focusHeight;

	public void SetFocusHeight(float height)
	{
		focusHeight = height;
	}

	public override void Tick(float totalTime, float currentTime, TileEntity projectile)
	{
		float t = Progress(totalTime, currentTime, projectile);
		Vector3 position = Vector3.Lerp(startPosition, targetPosition, t);
		// The line between both ends plus a parabola that is 0 at the ends and peaks mid-flight, so
		// the arc's top is at focusHeight when both ends are on the ground.
		float lift = Mathf.Max(0f, focusHeight - Mathf.Max(startPosition.z, targetPosition.z));
		position.z += 4f * lift * t * (1f - t);
		MoveTo(position);
	}
}
