using UnityEngine;

/// <summary>
/// Moves a projectile's view from its start to its target over the flight time. Positions are in
/// model space (x, y on the ground, z up); the view transform gets them through ModelToView.
/// </summary>
public abstract class ProjectilePath
{
	/// <summary>
	/// Set when the view turns itself (a spinning minion), so the path only moves it.
	/// </summary>
	public bool dontApplyRotation;

	protected Transform transform;
	protected Vector3 startPosition;
	protected Vector3 targetPosition;

	public virtual void Init(ViewComponent entity, Vector3 startPos, Vector3 endPos, com.torvinex.wolf.config.FlightPathTemplate temp)
	{
		transform = entity != null ? entity.transform : null;
		startPosition = startPos;
		targetPosition = endPos;
	}

	public virtual void UpdateTargetPosition(Vector3 target)
	{
		targetPosition = target;
	}

	/// <summary>
	/// totalTime is the whole flight, currentTime what is left of it.
	/// </summary>
	public abstract void Tick(float totalTime, float currentTime, TileEntity projectile);

	/// <summary>
	/// The part of the flight done now, from 0 to 1, counting the view time since the last tick.
	/// </summary>
	protected static float Progress(float totalTime, float currentTime, TileEntity projectile)
	{
		if (totalTime <= 0f)
		{
			return 1f;
		}
		if (projectile != null && projectile.World != null)
		{
			currentTime -= projectile.GetViewTimeSinceFrame();
		}
		return Mathf.Clamp01((totalTime - currentTime) / totalTime);
	}

	/// <summary>
	/// Faces the view along a movement given in view space.
	/// </summary>
	protected void Rotate(Vector3 viewDelta)
	{
		if (!dontApplyRotation && transform != null && viewDelta != Vector3.zero)
		{
			transform.rotation = Quaternion.LookRotation(viewDelta);
		}
	}

	protected void MoveTo(Vector3 modelPosition)
	{
		if (transform == null)
		{
			return;
		}
		Vector3 viewPosition = TileViewUtils.ModelToView(modelPosition);
		Vector3 delta = viewPosition - transform.position;
		transform.position = viewPosition;
		Rotate(delta);
	}
}
