/*
 * Drives an entity through a journey in a vehicle form. StartJourney or StartDispatchJourney turns
 * on the flying override and picks a sub-navigation that does the actual movement: an unpathed one
 * for aimless targets, and a canvas one for real destinations or dispatch paths. Each Tick drives
 * it and marks the journey finished at the end of the path or, unless the template ignores
 * buildings, on entering a new tile that holds a wall segment. EndJourney then turns flying off
 * and sets z to the flight height. While flying, the view orientation banks into turns.
 */
using UnityEngine;
using com.torvinex.wolf.config;
using System.Collections.Generic;

public class CanvasChangedFormNav : EntityNavigation
{
	private bool isFinished = false;

	private VehicleSubNavigation subNavigation;

	private bool targetable;

	private CanvasVehicleFormTemplate template;

	private float countdownTimer = 0;

	/// <summary>
	/// Set from template.ignoresBuildings in StartJourney; it turns on the banking in
	/// GetProjectedViewOrientationInternal.
	/// </summary>
	private bool isFlying = false;
	
	/// <summary>
	/// Up vector carried between frames so the bank eases in instead of snapping.
	/// </summary>
	private Vector3 prevUp = Vector3.up;

	public CanvasChangedFormNav () : base()
	{
		
	}

	public bool IsComplete ()
	{
		return isFinished;
	}

	public void StartJourney ( QueuedJourney target, CanvasVehicleFormTemplate entranceTemplate )
	{
		template = entranceTemplate;
		isFlying = template.ignoresBuildings;
		Entity.Position.SetFlyingOverride( true );
		Travelling = true;

		if (target.IsAimless)
		{
			var aimless = new VehicleSubNavigationUnpathed();
			aimless.Init( Entity );
			// The speed-like value for aimless travel is drawn from UnSyncedRandom, between 20 and
			// 50.
			aimless.SetTemplate( entranceTemplate, World.UnSyncedRandom.Range( 20f, 50f ) );
			aimless.SetTargetPosition( target.Destination );
			subNavigation = aimless;
		}
		else
		{
			var targeted = new VehicleSubNavigationCanvas();
			targeted.Init( Entity );
			targeted.SetTemplate( entranceTemplate );
			targeted.SetTargetPosition( target.Destination );
			subNavigation = targeted;
		}
	}

	public void RerouteJourney ( QueuedJourney target )
	{
		// Aimless reroutes are ignored. An unpathed sub-navigation is swapped for a canvas one
		// built from the stored template, and an existing canvas one just gets the new target.
		if (!target.IsAimless && null != subNavigation)
		{
			if (subNavigation is VehicleSubNavigationCanvas)
			{
				subNavigation.SetTargetPosition( target.Destination );
			}
			else
			{
				var targeted = new VehicleSubNavigationCanvas();
				targeted.Init( Entity );
				targeted.SetTemplate( template );
				targeted.SetTargetPosition( target.Destination );
				subNavigation = targeted;
			}
		}
	}

	public void EndJourney ()
	{
		Travelling = false;
		Entity.Position.SetFlyingOverride( false );
		// Keeps x and y but sets z to the flight height once the override is off.
		Entity.Position.SetCenterPosition(new Vector3( Entity.CenterPosition.x, Entity.CenterPosition.y, Entity.Position.FlightHeight ) );
	}

	public override bool ShoudlHideOverlay ()
	{
		return Travelling;
	}

	public override void Tick (float deltaTime)
	{
		ApplyNavigation( deltaTime );
	}
	
	protected override void ApplyNavigation (float deltaTime)
	{
		if ( !isFinished )
		{
			// Sampled before Drive so a tile crossing made in this step can be detected.
			var lastContainer = Entity.World.Tiles.Get(Entity.CenterPosition.x, Entity.CenterPosition.y);
			
			subNavigation.Drive( deltaTime );

			if (subNavigation.HasReachedEndOfPath())
			{
				isFinished = true;
			}

			if (null == template || !template.ignoresBuildings)
			{
				TileContainer currentContainer = Entity.World.Tiles.Get(Entity.CenterPosition.x, Entity.CenterPosition.y);
				// Triggers only on entering a different tile, so starting on a wall tile does not
				// end the journey at once.
				if (lastContainer != currentContainer
					&& null != currentContainer
					&& null != currentContainer.GetWallSegment())
				{
					isFinished = true;
				}
			}

		}
	}

	public override bool ReachedTargetPosition ()
	{
		Vector3 target = targetPosition;
		target.z = Position.CenterPosition.z;
		// Compares in the plane by copying the entity's z into the target. Example: with a target
		// at (5, 5), an entity at (3, 6) counts as arrived without being within 0.75.
		return Position.IsInRange( target, 0.75f ) || (Position.CenterPosition.x < target.x && Position.CenterPosition.y > target.y);
	}

	protected override Vector3 GetProjectedViewPosInternal (float deltaTime)
	{
		Vector3 result = subNavigation.GetProjectedViewPosition( deltaTime );
		// The view position's y takes the entity's world z height.
		result.y = Entity.CenterPosition.z;
		return result;
	}

	public void StartDispatchJourney ( CanvasVehicleFormTemplate entrance, List<Vector3> dispatchPath )
	{
		template = entrance;
		Entity.Position.SetFlyingOverride( true );
		Travelling = true;
		var targeted = new VehicleSubNavigationCanvas();
		targeted.Init( Entity );
		targeted.SetTemplate( entrance );

		// Waypoints are appended in list order.
		for (int i = 0; i < dispatchPath.Count; i++)
		{
			targeted.AppendTargetPosition( dispatchPath[i] );
		}

		subNavigation = targeted;
	}

	protected override void QueueTravelAnimation ()
	{
		TroopAnimationGroup animationGroup = GetAnimationGroup();

		if (null == animationGroup)
		{
			return;
		}

		TroopAnimationTemplate template = null;

		if (null != animationGroup.travelBattle)
		{
			template = animationGroup.travelBattle;
		}

		float speed = 0;
		if (null != Entity.TemplateAsTroop.view)
		{
			speed = Entity.TemplateAsTroop.view.walkPlaybackSpeedBattle;
		}

		// The animation is pushed only when no travel stack exists, so repeated calls do not stack
		// it. The speed falls back to 0 when the troop has no view.
		if (null == travelAnimationStack
			&& null != template)
		{
			travelAnimationStack = Status.PushAnimation( template, speed );
		}
	}

	public void QueuedEndJourney ()
	{
		// Unlike EndJourney, this leaves the flying override and position as they are.
		Travelling = false;
	}

	protected override Quaternion GetProjectedViewOrientationInternal (float deltaTime)
	{
		if (isFlying && Entity.Position.LastFacing != Vector3.zero)
		{
			Vector3 forward = base.GetProjectedViewOrientationInternal( deltaTime ) * Vector3.forward;
			Vector3 right = base.GetProjectedViewOrientationInternal( deltaTime ) * Vector3.right;
			Vector2 lastFacing = new Vector2( Entity.Position.LastFacing.x, Entity.Position.LastFacing.y );
			Vector2 currentFacing = new Vector2( Entity.Position.Facing.x, Entity.Position.Facing.y );
			// The unsigned angle between the facings is negated when the cross product's z is
			// negative, which gives the turn a side.
			float turnAngle = Vector3.Angle( currentFacing, lastFacing );
			Vector3 cross = Vector3.Cross( currentFacing, lastFacing);
			if (cross.z < 0)
			{
				turnAngle = -turnAngle;
			}

			// The turn angle times 0.1 is used as the radian step from world up toward the
			// entity's right; negative values tilt the other way.
			Vector3 normalFrom = Vector3.RotateTowards( Vector3.up, right, turnAngle * .1f, 0 );

			// The current up moves toward the target normal by at most one radian per second of
			// frame time.
			prevUp = Vector3.RotateTowards( prevUp, normalFrom, Time.deltaTime * 1f, 0 );

			return Quaternion.LookRotation( forward, prevUp );
		}

		return base.GetProjectedViewOrientationInternal ( deltaTime );
	}



}
