using UnityEngine;

/// <summary>
/// Flies in a straight line from the start to the (possibly moving) target.
/// </summary>
public class ProjectilePathStraight : ProjectilePath
{
	public override void Tick(float totalTime, float currentTime, TileEntity projectile)
	{
		float t = Progress(totalTime, currentTime, projectile);
		MoveTo(Vector3.Lerp(startPosition, targetPosition, t));
	}
}
