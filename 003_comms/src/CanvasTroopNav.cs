/*
 * Moves a troop entity around the world map: it either walks along tile paths to random free
 * tiles, an assigned outpost or a temporary target, or hands longer trips to an
 * EntityCanvasChangeForm component. Tick is the per-frame driver and checks its cases in a fixed
 * order: forced idle, set piece, shuttle disappearance, edit mode, waiting, aimless walking, then
 * path following. The path list, waitTime, timeSinceAltMode and idleAnimationStack are shared by
 * all these branches, so a change in one branch affects the others. SetParent must run before
 * Tick, because it subscribes to edit-mode events and pushes the first idle animation; OnRemoved
 * drops that subscription.
 */
using System.Collections.Generic;
using UnityEngine;
using com.torvinex.wolf.config;
using System;

public class CanvasTroopNav : EntityNavigation
{
	/// <summary>
	/// World-space waypoints, consumed from the front. Both null and empty mean there is no route;
	/// FindBasicPath recreates the list when it is null.
	/// </summary>
	protected List<Vector3> path = new List<Vector3>();
	/// <summary>
	/// Seconds left to stand still after a path ends. While this is positive, Tick only counts it
	/// down and turns the troop.
	/// </summary>
	private float waitTime = 0.0f;
	/// <summary>
	/// Cooldown before another form-change trip may start; FindAndSetPath considers one only when
	/// this is at or below zero. Each trip sets it to 5–15 s.
	/// </summary>
	private float timeSinceAltMode = 0.0f;

	private WorldEditor editor;
	/// <summary>
	/// Last edit-mode state that was handled. While it is true, Tick returns early and
	/// SetIdleAnimation pushes nothing.
	/// </summary>
	private bool waitingForEditMode = false;

	/// <summary>
	/// FindDestination checks the outpost before temporaryTarget, so an assigned outpost always
	/// takes precedence.
	/// </summary>
	TileEntity AssignedOutpost = null;
	TileEntity temporaryTarget = null;
	/// <summary>
	/// Set when a destination near temporaryTarget is chosen, so that the wait that follows can
	/// clear the target.
	/// </summary>
	bool hasTravelledToTemporaryTarget = false;

	private TroopAnimationTemplate idleAnimation = null;
	/// <summary>
	/// Handle for the idle animation currently pushed, or null when none is shown. It must be
	/// popped before another is pushed.
	/// </summary>
	private EntityAnimationStack idleAnimationStack = null;
	private bool hasSetParent = false;

	/// <summary>
	/// Fixed waypoints for StartDispatchJourney. The outbound leg runs along y = 12 and the return
	/// leg along y = 14, in the opposite direction.
	/// </summary>
	private static readonly List<UnityEngine.Vector3> dispatchPath = new List<UnityEngine.Vector3> { new Vector3(40, 12), new Vector3(120, 12) };
	private static readonly List<UnityEngine.Vector3> dispatchReturnPath = new List<UnityEngine.Vector3> { new Vector3(120, 14), new Vector3(40, 14) };

	private bool onDispatch = false;

	public bool IsBackFromBattle { get; private set; } = false;

	bool forceIdle = false;

	/// <summary>
	/// While positive, Tick steers along aimlessWalkDirection instead of following path.
	/// </summary>
	private float aimlessWalkTime = 0.0f;
	private Vector3 aimlessWalkDirection;
	/// <summary>
	/// With disappearedForShuttle set, a value of -1 means hidden with no return scheduled; a
	/// positive value counts down to reappearance.
	/// </summary>
	private float reappearFromShuttleCountdown = 0.0f;
	private ShuttleNavigation disappearedForShuttle = null;
	/// <summary>
	/// Scales WalkSpeed for every normal movement step. It comes from the troop template's view
	/// settings when those exist.
	/// </summary>
	private float canvasSpeedMultiplier = 1.0f;

	public override void SetParent(TileEntity parent)
	{
		base.SetParent(parent);

		// The collider is released on the new parent each time SetParent runs.
		parent.Position.ReleaseCollider();

		editor = World.Editor;
		if (editor != null)
		{
			editor.EditModeChanged += HandleEditModeChange;
			// Calling the handler with the current state brings this troop in line with an edit
			// mode that was already active before it subscribed.
			HandleEditModeChange(editor.EditMode);
		}
		else
        {
			HandleEditModeChange(false);
		}

		// The default idle animation is pushed only on the first SetParent call.
		if (!hasSetParent)
        {
			hasSetParent = true;
			SetIdleAnimation(null);
		}

        if (parent.TemplateAsTroop.view != null)
        {
			canvasSpeedMultiplier = parent.TemplateAsTroop.view.walkMoveMultiplierCanvas;
		}
	}

	public override void OnRemoved()
	{
		base.OnRemoved();

		if (editor != null)
		{
			editor.EditModeChanged -= HandleEditModeChange;
		}
	}

	private void HandleEditModeChange(bool editMode)
	{
		// A repeated notification of the same state is ignored, so the troop does not start a
		// second journey.
		if (editMode == waitingForEditMode)
		{
			return;
		}

		if (editMode)
		{
			waitingForEditMode = true;

			// The target starts at (Width, 0). One coordinate is then randomised, giving a point
			// on either the bottom edge or the right edge. Example: with Width 100, picking x with
			// a random value of 0.37 gives (37, 0).
			Vector2 target = new Vector2(World.Setup.Width, 0);

			if (World.UnSyncedRandom.Chance(0.5f))
			{
				target.x = World.UnSyncedRandom.GetFloat() * World.Setup.Width;
			}
			else
			{
				target.y = World.UnSyncedRandom.GetFloat() * World.Setup.Height;
			}

			if (Entity.FindComponent<EntityCanvasChangeForm>() != null)
			{
				// Travelling is cleared before the form-change journey starts, so normal walking
				// does not also move the troop.
				Travelling = false;
				Entity.FindComponent<EntityCanvasChangeForm>().StartJourney(target.x, target.y);
				timeSinceAltMode = 5.0f + World.UnSyncedRandom.GetFloat() * 10.0f;
			}
		}
		else
		{
			waitingForEditMode = false;
			// On leaving edit mode the wait and the stale path are discarded, so the next Tick
			// plans a new route.
			waitTime = 0.0f;
			if (path != null)
			{
				path.Clear();
			}
		}
	}

	private bool CanChangeForm()
	{
		// Requires the component and a vehicle behaviour whose changeForm setting is present.
		if (Entity.FindComponent<EntityCanvasChangeForm>() != null &&
			EntityConfigUtils.GetCanvasVehicleBehaviour(Entity.TemplateAsTroop) != null &&
			EntityConfigUtils.GetCanvasVehicleBehaviour(Entity.TemplateAsTroop).changeForm != null)
        {
			return true;
        }
		else
        {
			return false;
        }
    }

	public override void Tick(float deltaTime)
	{
		if (forceIdle)
        {
			return;
        }

        // Kept so that UpdateTravellingState runs only when Travelling actually changes during
        // this tick.
        bool wasTravelling = Travelling;

		if (isInSetPiece)
        {
			UpdateSetPiece(deltaTime);
			if (wasTravelling != Travelling)
            {
				UpdateTravellingState();
			}
			return;
        }

		if (disappearedForShuttle != null && reappearFromShuttleCountdown > 0.0f)
		{
			reappearFromShuttleCountdown -= deltaTime;
			if (reappearFromShuttleCountdown <= 0.0f)
			{
                // The troop reappears beside the shuttle, offset by +o in y and by a random amount
                // in [-o, +o] in x, where o is Shuttle_CanvasSpawnOffset. Example: o = 2 and a
                // random value of 0.25 give an x offset of -2 + 0.25·4 = -1.
                Entity.Position.SetCenterPosition(disappearedForShuttle.CenterPosition + new Vector3(-GameFeatures.Instance.Shuttle_CanvasSpawnOffset + World.UnSyncedRandom.GetFloat() * 2 * GameFeatures.Instance.Shuttle_CanvasSpawnOffset, GameFeatures.Instance.Shuttle_CanvasSpawnOffset, 0));
				com.torvinex.wolf.config.TroopAnimationGroup animationGroup = ConfigUtils.GetCommonAnimationGroup(Entity.TemplateAsTroop);
				if (animationGroup != null)
				{
					Entity.Status.QueueAnimation(
						ConfigUtils.GetCommonAnimationGroup(Entity.TemplateAsTroop).travelCanvas,
						0.0f);
				}
				disappearedForShuttle = null;
			}
		}
		else if (disappearedForShuttle != null)
		{
			// Hidden with no countdown: the troop does nothing until ReappearForShuttleEntrance
			// schedules its return.
			return;
		}

		if (waitingForEditMode)
		{
			return;
		}
		
		if (waitTime > 0.0f)
		{
			Travelling = false;
			waitTime -= deltaTime;
			if (wasTravelling != Travelling)
            {
				UpdateTravellingState();
			}

			if (AssignedOutpost != null)
			{
				// While assigned to an outpost, the troop faces away from it (outpost to troop). A
				// temporary target is faced directly, unless the target is the troop itself, as
				// CelebrateLevelUp sets up.
				Position.FaceVector(Position.CenterPosition - AssignedOutpost.CenterPosition);
			}
			else if (temporaryTarget != null && temporaryTarget != Entity)
            {
				Position.FaceVector(temporaryTarget.CenterPosition - Position.CenterPosition);
			}

			// When the wait after reaching a temporary target ends, the target is dropped, form
			// changes are held back for 10 s and the default idle animation returns.
			if (waitTime <= 0.0f && temporaryTarget != null && hasTravelledToTemporaryTarget)
			{
				temporaryTarget = null;
				hasTravelledToTemporaryTarget = false;
				timeSinceAltMode = 10.0f;
				SetIdleAnimation(null);
			}
			return;
		}

		if (timeSinceAltMode > 0)
		{
			timeSinceAltMode -= deltaTime;
		}

		// Busy troops are held in place.
		if (Status.Busy)
		{
			Travelling = false;
		}
		else
		{
			Travelling = true;

			if (aimlessWalkTime > 0.0f)
			{
				aimlessWalkTime -= deltaTime;

				Vector3 nextPosition = Position.Center + (aimlessWalkDirection * WalkSpeed * deltaTime * canvasSpeedMultiplier);
				int rotations = 1;

				// Walkability is checked only when the step crosses into a different tile. Steps
				// within the same tile are taken without a check.
				if (Mathf.FloorToInt(nextPosition.x) != Mathf.FloorToInt(Position.Center.x) ||
					Mathf.FloorToInt(nextPosition.y) != Mathf.FloorToInt(Position.Center.y))
				{
					Vector3 directionAtStart = aimlessWalkDirection;
					// Tries directions alternately on each side of the start direction: +4°, -4°,
					// +12°, -12°, +20°, … up to +180° on the 45th try.
					while (!IsWalkPositionValid(nextPosition) && rotations < 46)
					{
						if (rotations % 2 == 1)
							aimlessWalkDirection = Quaternion.AngleAxis(4 * rotations, new Vector3(0, 0, 1)) * directionAtStart;
						else
							aimlessWalkDirection = Quaternion.AngleAxis(-4 * (rotations - 1), new Vector3(0, 0, 1)) * directionAtStart;

						rotations++;
						nextPosition = Position.Center + (aimlessWalkDirection * WalkSpeed * deltaTime * canvasSpeedMultiplier);
					}
				}

				// Stops the aimless walk and sets timeSinceAltMode to -1, so the next path plan
				// may use a form change at once.
				if (rotations == 46) // 45 rotations, roughly about half circle
				{
					aimlessWalkTime = -1;
					timeSinceAltMode = -1;
					Velocity = Vector3.zero;
					Travelling = false;
				}
				else
				{
					// Aims one unit ahead along the chosen direction.
					targetPosition = Entity.CenterPosition + aimlessWalkDirection;
					Velocity = aimlessWalkDirection * WalkSpeed * deltaTime * canvasSpeedMultiplier;
					Position.TranslateWithCollisions(Velocity);
					Position.FaceVector(Velocity);
				}
			}
			else
			{
				if (path == null || path.Count == 0)
				{
					// While dispatched, the form-change component moves the troop, so no walking
					// route is planned here.
					if (!onDispatch)
                    {
						FindAndSetPath();
					}
				}
				if (path != null && path.Count > 0)
				{
					targetPosition = path[0];
					// Reaching a waypoint removes it. When the last one is removed, a wait of 0–5
					// s starts, or 5–10 s if a temporary target was the destination.
					if (ReachedTargetPosition())
					{
						path.RemoveAt(0);
						if (path.Count == 0)
						{
							waitTime = World.UnSyncedRandom.GetFloat() * 5.0f;
							if (temporaryTarget != null)
							{
								waitTime += 5.0f;
							}
						}
					}
					// The step is limited to the distance for one frame, so the troop does not
					// overshoot the waypoint.
					Velocity = Vector3.ClampMagnitude(targetPosition - Position.Center, WalkSpeed * deltaTime * canvasSpeedMultiplier);
					bool movementSuccessful = Position.TranslateWithCollisions(Velocity);
					if (movementSuccessful)
					{
						// Within √10 ≈ 3.16 units of the target after a successful move,
						// targetPosition is set to the current centre.
						if ((targetPosition - Position.CenterPosition).sqrMagnitude < 10)
						{
							targetPosition = Position.CenterPosition;
						}
					}
					Position.FaceVector(Velocity);
				}
			}
			if (wasTravelling != Travelling)
			{
				UpdateTravellingState();
			}
		}
	}

	bool IsWalkPositionValid(Vector3 pos)
	{
		if (World != null &&
			World.Tiles != null)
		{
			// Both coordinates are floored to tile indices. The tile must be inside the walkable
			// bounds and clear for driving. With no world or tiles, every position counts as
			// valid.
			return World.Tiles.IsTileWithinWalkableBoundsForCanvas(Mathf.FloorToInt(pos.x), Mathf.FloorToInt(pos.y)) &&
			World.Tiles.TileIsClearForDriving(Mathf.FloorToInt(pos.x), Mathf.FloorToInt(pos.y));
		}
		else
			return true;
	}

	void FindAndSetPath()
	{
		// The destination is computed first, because choosing a temporary target sets
		// hasTravelledToTemporaryTarget even when a form change then takes over.
		Vector3? dest = FindDestination();

		// Try non-basic canvas path changes first. If they're available and successful, return them as no path. 
		if (timeSinceAltMode <= 0.0f && CanChangeForm())
		{
			// Travelling is cleared whenever a form change is considered, even if the code then
			// falls through to walking.
			Travelling = false;
			var formChange = Entity.FindComponent<EntityCanvasChangeForm>();
			if (formChange != null)
			{
				// If assigned outpost or temp target can't be navigated to, target random.
				if (!dest.HasValue)
				{
					dest = GetFreePositionNear(new Vector3(World.UnSyncedRandom.Range(5.0f, 35.0f), World.UnSyncedRandom.Range(5.0f, 35.0f)));
                }

				// No target still? Start aimless walk.
				if (!dest.HasValue)
				{
					formChange.StartAimlessJourney();

					timeSinceAltMode = 5.0f + World.UnSyncedRandom.GetFloat() * 10.0f;
					return;
				}
				else
				{
					// Only destinations more than 10 units away start a form-change journey.
					// Nearer ones are walked through SetPath.
					if ((dest.Value - Entity.CenterPosition).sqrMagnitude > 10.0f * 10.0f)
					{
						formChange.StartJourney(dest.Value.x, dest.Value.y);
						timeSinceAltMode = 5.0f + World.UnSyncedRandom.GetFloat() * 10.0f;
						return;
					}
				}
			}
		}

		// Try flocking path-finding
		SetPath(dest);
	}

	void SetPath(Vector3? dest)
	{
		// Find the final destination
		Vector3 finalTarget = new Vector3(0, 0);
		if (dest.HasValue)
		{
			finalTarget = dest.Value;
		}
		else
		{
			// Without a destination, a random point in the square from 5 to 35 on each axis is
			// snapped to a free tile.
			finalTarget = GetFreePositionNear(new Vector3(World.UnSyncedRandom.Range(5.0f, 35.0f), World.UnSyncedRandom.Range(5.0f, 35.0f)));
		}

		// Figure out a walking route towards the destination
			List<Vector2> slowRoute = FindBasicPath(finalTarget.x, finalTarget.y);

		// Now remove any parts of that walking route that can be skipped.
		// Take as many steps as possible in a straight line.
		if (slowRoute != null)
		{
			// Scans from the end for the farthest waypoint that can be reached in a straight line,
			// then removes i - 1 waypoints from the front. Example: with 6 waypoints and index 4
			// clear, 3 are removed and the former index 3 becomes first.
			for (int i = (slowRoute.Count - 1); i >= 0; i--)
			{
				if (TileWorldUtils.IsPathBlocked(CenterPosition, slowRoute[i], World, null) == null)
				{
					for (int j = 0; j < (i - 1); j++)
					{
						slowRoute.RemoveAt(0);
					}
					break;
				}
			}
		}

		// path is replaced only when at least two waypoints remain. Otherwise it keeps whatever
		// FindBasicPath left in it: an empty list or a single clamped point.
		if (slowRoute != null && slowRoute.Count > 1)
		{
			path = new List<Vector3>();
			for (int i = 0; i < slowRoute.Count; i++)
			{
				Vector2 step = slowRoute[i];
				// Each Vector2 step is converted to a Vector3 with z = 0.
				path.Add(step);
			}
		}
	}

	private Vector3? FindDestination()
	{
		Vector3? dest = null;
		if (AssignedOutpost != null)
		{
			// The troop aims for a random free spot within 3 units of the outpost.
			dest = WithinRange(AssignedOutpost.CenterPosition, 3);
		}
		else if (temporaryTarget != null)
		{
			hasTravelledToTemporaryTarget = true;
			// The radius is 2 plus the target's physical radius, with a minimum of 3. Example: a
			// radius of 0.5 gives 2.5, which is raised to 3; a radius of 4 gives 6.
			float range = 2.0f;
			if (temporaryTarget.Template != null)
			{
				range += temporaryTarget.Template.physicalRadius;
				range = Mathf.Max(range, 3.0f);
			}
			dest = WithinRange(temporaryTarget.CenterPosition, range);
		}

		return dest;
	}

	private Vector2 WithinRange(Vector3 pos, float range)
	{
		// Picks a uniformly random point in the square of side 2·range centred on pos, then snaps
		// it to a free tile.
		return GetFreePositionNear(new Vector2(pos.x - range + World.UnSyncedRandom.GetFloat() * range * 2,
			pos.y - range + World.UnSyncedRandom.GetFloat() * range * 2));
	}

	/// <summary>
	/// Find the nearest available walkable position and return it. 
	/// Will return original position if there is no better option.
	/// </summary>
	private Vector2 GetFreePositionNear(Vector2 desiredPos)
	{
		// Check every tile within this area expanding outwards until we reach the maximum. 
		// Allows us to also be sure we're not going to clip with other entities.
		int range = 0;
		// Each candidate keeps the fractional part of desiredPos. Within one range the square is
		// scanned with x outermost and lowest first.
		Vector2 bestTile = desiredPos;
		// Each pass scans the whole square, not just its outer ring. There are up to 2·max(Width,
		// Height) passes.
		for (float maximum = Mathf.Max(World.Setup.Width, World.Setup.Height) * 2; range < maximum; range++)
		{
			for (int i = -range; i <= range; i++)
			{
				for (int j = -range; j <= range; j++)
				{
					float x = desiredPos.x + i;
					float y = desiredPos.y + j;
					// Tiles within 2 units of the world edge are skipped.
					if (x < 2 || y < 2 || x > World.Setup.Width - 2 || y > World.Setup.Height - 2)
					{
						continue;
					}

					bestTile.x = x;
					bestTile.y = y;
					TileContainer container = World.Tiles.Get(bestTile.x, bestTile.y);
					// Accepts the first tile whose container exists and holds no wall, building or
					// obstacle. If none qualifies, the result is the last in-bounds tile examined,
					// or desiredPos when no candidate was in bounds.
					if (container != null && container.GetWallOrBuildingOrObstacle() == null)
					{
						return bestTile;
					}
				}
			}
		}

		// Give up.
		return bestTile;
	}

	List<Vector2> FindBasicPath(float x, float y)
	{
		if (path == null)
		{
			path = new List<Vector3>();
		}

		// Clearing the shared path here means a failed search leaves the troop with no old
		// waypoints.
		path.Clear();

		float radius = 0.5f;

		// Clamps the destination to the world plus a 0.5 margin, and puts the clamped point at the
		// head of path. Example: with Width 100, x = 104 becomes 100.5.
		Vector3 limitedPositionWithin = new Vector3(Mathf.Clamp(x, -radius, World.Setup.Width + radius), Mathf.Clamp(y, -radius, World.Setup.Height + radius));

		if (limitedPositionWithin.x != x || limitedPositionWithin.y != y)
		{
			path.Add(limitedPositionWithin);

			x = limitedPositionWithin.x;
			y = limitedPositionWithin.y;
		}

		CanvasTroopPathFinderControls pathfinderControls = new CanvasTroopPathFinderControls(Entity);
		return World.Tiles.FindPath(CenterPosition, new Vector2(x, y), pathfinderControls);
	}

	public void SetOutpost(int buildingId)
    {
		// An id of 0 clears the outpost. The default idle animation is restored only if an outpost
		// had been set.
		if (buildingId == 0)
        {
			if (AssignedOutpost != null)
            {
				AssignedOutpost = null;
				SetIdleAnimation(null);
			}
		}
		else
        {
            TileEntity building = Owner.World.Entities.GetEntityById((uint)buildingId);
			// Unknown ids and the current outpost are ignored. A new outpost clears path so that
			// the next Tick plans a route toward it.
			if (building != null && AssignedOutpost != building)
            {
				AssignedOutpost = building;
				if (path != null)
				{
					path.Clear();
                }
			}
		}
    }

	public bool CelebrateNewBuilding(EntityBuilding building)
    {
		// Troops assigned to an outpost do not celebrate.
		if (AssignedOutpost != null || building == null)
        {
			return false;
        }

        if (Entity.TemplateAsTroop != null)
        {            
			com.torvinex.wolf.config.TroopAnimationGroup animationGroup = ConfigUtils.GetCommonAnimationGroup(Entity.TemplateAsTroop);
            if (animationGroup != null)
            {                
				// A null path makes the next Tick plan a route through FindDestination toward the
				// new building.
				path = null;
				SetIdleAnimation(animationGroup.celebrate);
				temporaryTarget = building.Entity;
				return true;
            }
        }
		return false;
    }

    public void WatchShuttleLaunch(ShuttleNavigation shuttleNavigation)
    {
		if (Entity.TemplateAsTroop != null)
		{
			com.torvinex.wolf.config.TroopAnimationGroup animationGroup = ConfigUtils.GetCommonAnimationGroup(Entity.TemplateAsTroop);
			if (animationGroup != null)
			{
				SetIdleAnimation(animationGroup.celebrate);
				temporaryTarget = null;
				StopTravelling();
				// The busy lock keeps Tick from moving the troop until one of the handlers below
				// releases it.
				Entity.Status.AddBusyLocker(this);

				bool locked = true;

				// Both handlers are declared first because each one unsubscribes the other.
				System.Action<TileEntity> handleShuttleRemoved = null;
				System.Action<ShuttleNavigation.State> handleStateChanged = null;

				// The locked flag makes sure the lock is released only once. It is released either
				// when the shuttle entity is removed or when the shuttle's state changes to
				// anything other than LeavingForBattle.
				handleShuttleRemoved = (TileEntity obj) =>
                {
					if (locked)
					{
						Entity.Status.RemoveBusyLocker(this);
						locked = false;

						shuttleNavigation.Entity.Removed -= handleShuttleRemoved;
						shuttleNavigation.StateChanged -= handleStateChanged;
					}
				};

				handleStateChanged = (ShuttleNavigation.State newState) =>
				{
					if (locked && (newState != ShuttleNavigation.State.LeavingForBattle))
					{
                        Entity.Status.RemoveBusyLocker(this);
                        locked = false;

						shuttleNavigation.Entity.Removed -= handleShuttleRemoved;
						shuttleNavigation.StateChanged -= handleStateChanged;
                    }
				};

				shuttleNavigation.Entity.Removed += handleShuttleRemoved;
				shuttleNavigation.StateChanged += handleStateChanged;
			}
		}
    }

	private void SetIdleAnimation(TroopAnimationTemplate animation)
    {
		// A null animation selects the default: the common group's canvasIdle if it has one,
		// otherwise the upgrade path's idle animation.
		if (animation == null && Entity.TemplateAsTroop != null)
		{
			if (ConfigUtils.GetCommonAnimationGroup(Entity.TemplateAsTroop) != null &&
				ConfigUtils.GetCommonAnimationGroup(Entity.TemplateAsTroop).canvasIdle != null)
			{
				animation = ConfigUtils.GetCommonAnimationGroup(Entity.TemplateAsTroop).canvasIdle;
			}
			else 
			{
				animation = Entity.TemplateAsTroop.upgradePath.idleAnimation;
			}
		}

		// A different animation first pops the one currently shown. Passing the same animation
		// leaves a pushed stack as it is.
		if (idleAnimation != animation && 
			idleAnimationStack != null)
        {
			idleAnimationStack.Pop();
			idleAnimationStack = null;
        }

		idleAnimation = animation;

		// The idle animation is pushed only while the troop is standing still outside edit mode.
		// Otherwise UpdateTravellingState pushes it later, when travel stops.
		if (!waitingForEditMode && 
			!Travelling && 
			idleAnimationStack == null)
        {
			idleAnimationStack = Entity.Status.PushAnimation(idleAnimation, 0.0f);
		}
	}

	void UpdateTravellingState()
    {
		// When travel stops, the idle animation replaces any stack already shown; when travel
		// starts, it is removed.
		if (!Travelling && idleAnimation != null)
		{
			if (idleAnimationStack != null)
			{
				idleAnimationStack.Pop();
			}
			idleAnimationStack = Entity.Status.PushAnimation(idleAnimation, 0.0f);
		}
		if (Travelling && idleAnimationStack != null)
		{
			idleAnimationStack.Pop();
			idleAnimationStack = null;
		}
	}

	public void SetDispatch(bool dispatch)
	{
		// A repeated value does nothing. Without the form-change component, only the flag changes,
		// and that flag still stops Tick from planning routes.
		if (dispatch != onDispatch)
		{
			onDispatch = dispatch;

			if (Entity.FindComponent<EntityCanvasChangeForm>() != null)
			{
				Travelling = false;
				if (dispatch)
				{
					Entity.FindComponent<EntityCanvasChangeForm>().StartDispatchJourney(dispatchPath);
				}
				else
                {
					Entity.FindComponent<EntityCanvasChangeForm>().StartDispatchJourney(dispatchReturnPath);
				}
				timeSinceAltMode = 5.0f + World.UnSyncedRandom.GetFloat() * 10.0f;
			}
		}
	}

	protected override void QueueTravelAnimation()
    {
		var animGroup = GetAnimationGroup();
		if (animGroup == null)
        {
			return;
        }

		var animation = (TroopAnimationTemplate)null;
		if (animGroup.travelCanvas != null)
		{
			animation = animGroup.travelCanvas;
		}

		// Playback speed stays at 0 when the template has no view settings.
		var speed = 0f;
		if (Entity.TemplateAsTroop.view != null)
        {
			speed = Entity.TemplateAsTroop.view.walkPlaybackSpeedCanvas;
		}

		// A travel animation is queued only when none is already queued.
		if (travelAnimationStack == null &&
			animation != null)
		{
			travelAnimationStack = Status.QueueAnimation(
				animation,
				speed
			);
		}

		base.QueueTravelAnimation();
	}

	public void ReappearForShuttleEntrance(ShuttleNavigation shuttleNavigation)
	{
		// Only the shuttle the troop disappeared for can bring it back. It then returns after
		// 0.2–3 s, and IsBackFromBattle is set.
		if (disappearedForShuttle == shuttleNavigation)
		{
            IsBackFromBattle = true;
			reappearFromShuttleCountdown = World.UnSyncedRandom.Range(0.2f, 3.0f);
        }		
	}

	public void DisappearForShuttleEntrance(ShuttleNavigation shuttleNavigation)
	{
		// Moves the troop to (1000, 1000) and sets the countdown to -1, so Tick stays idle until
		// ReappearForShuttleEntrance.
		waitTime = 0.0f;
		reappearFromShuttleCountdown = -1f;
		disappearedForShuttle = shuttleNavigation;
		Entity.Position.SetCenterPosition(1000, 1000, 0);
	}

	public void CelebrateLevelUp() 
	{
		if (Entity.TemplateAsTroop != null)
		{
			com.torvinex.wolf.config.TroopAnimationGroup animationGroup = ConfigUtils.GetCommonAnimationGroup(Entity.TemplateAsTroop);
			if (animationGroup != null)
			{
				SetIdleAnimation(animationGroup.celebrate);
				// Targeting the troop itself means the wait branch does not turn it. When the 5 s
				// wait ends, the branch clears the target and restores the default idle animation.
				temporaryTarget = Entity;
				hasTravelledToTemporaryTarget = true;
				waitTime = 5.0f;
			}
		}
	}

	#region Set Piece

	private bool isInSetPiece = false;
	private Vector3 setPieceTarget;
	/// <summary>
	/// While this is set, UpdateSetPiece compares path with setPieceTarget on each tick.
	/// </summary>
	private bool setPieceInvalidated = false;
	/// <summary>
	/// Distance per second used for set-piece moves, instead of WalkSpeed.
	/// </summary>
	private float setPieceSpeed;

    public void SetSetPieceTarget(Vector3 target)
    {
        setPieceTarget = target;
        setPieceInvalidated = true;
    }

    public void StartSetPiece(float speed)
    {
		// From now on Tick passes control to UpdateSetPiece, which skips all normal wandering
		// logic.
		isInSetPiece = true;
		setPieceSpeed = speed;

		com.torvinex.wolf.config.TroopAnimationGroup animationGroup = ConfigUtils.GetCommonAnimationGroup(Entity.TemplateAsTroop);
		if (animationGroup != null)
		{
			SetIdleAnimation(animationGroup.celebrate);
		}
	}

	public void EndSetPiece()
    {
        isInSetPiece = false;
		SetIdleAnimation(null);
	}

	private void UpdateSetPiece(float deltaTime)
    {
		if (setPieceInvalidated)
        {
            // Within √2.5 ≈ 1.58 units of the target, the path is dropped and the troop heads
            // straight for the target.
            if ((Entity.CenterPosition - setPieceTarget).sqrMagnitude < 2.5f)
            {
                path = null;
            }
            else if (path == null || path.Count == 0)
            {
                SetPath(setPieceTarget);
            }
            else
            {
                // If the path already ends near the target, the exact target point is appended;
                // otherwise a new route is planned.
                Vector3 searchForDuplicatePosition = path[path.Count - 1] - setPieceTarget;
				float lengthToPointOfDuplicate = searchForDuplicatePosition.sqrMagnitude;
				if (lengthToPointOfDuplicate < 2.5f)
				{
					path.Add(setPieceTarget);
				}
				else
				{
                    SetPath(setPieceTarget);

                }
			}
        }

		// The target itself is used whenever no waypoints remain.
		targetPosition = setPieceTarget;
		if (path != null && path.Count > 0)
		{
			targetPosition = path[0];
			if (ReachedTargetPosition())
			{
				path.RemoveAt(0);
			}
		}

        Velocity = Vector3.ClampMagnitude(targetPosition - Position.Center, deltaTime * setPieceSpeed);

		// A near-zero step counts as arrival and stops travel. Moves use Translate, which does not
		// check for collisions.
		if (Velocity.sqrMagnitude < 0.00001f)
        {
            Travelling = false;
            return;
        }

        Travelling = true;
		Position.Translate(Velocity);
		Position.FaceVector(Velocity);
	}

	#endregion

	public void ForceIdle()
    {
		// Tick returns at once until UnForceIdle is called.
		forceIdle = true;
		SetIdleAnimation(null);
	}

	public void UnForceIdle()
    {
		forceIdle = false;
	}
}
