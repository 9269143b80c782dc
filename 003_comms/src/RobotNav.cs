/*
 * Walks a ground troop toward a chosen enemy along a waypoint path and retargets to buildings or
 * walls that stand in its way; defenders instead chase enemy troops in melee. Tick is the driver.
 * While an ability is busy it may reset the troop or hold a defender at striking distance.
 * Otherwise it picks a target and route through FindTargetAndSetPath and SetRoute, then steps
 * toward the current waypoint. FindBasicPath clears the shared path before every route, and
 * timeSinceLastNearByDestroy links obstacle destruction to the reset in WaitForBusy.
 */
using System.Linq;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using UnityEngine;

public class RobotNav : EntityNavigation
{
	//--------------------------------------
	// Private members
	//--------------------------------------
	protected List<Vector3> path = new List<Vector3>();

	/// <summary>
	/// Seconds since a nearby obstacle was destroyed. It is set to 100000 on reset so the
	/// three-second window in WaitForBusy stays closed.
	/// </summary>
	private float timeSinceLastNearByDestroy;
	private float timeSinceLastActionToNearByAttackerTroop;
	private bool battleOver;

    private bool isDefender;
    private bool hasDoneTechnique;

	/// <summary>
	/// Zero until the first pathfind, then reused so every route for this troop uses the same
	/// pathfinder seed.
	/// </summary>
	private int pathFinderSeed;

	//--------------------------------------
	// Public members
	//--------------------------------------

	//--------------------------------------
	// Constructors
	//--------------------------------------

	public RobotNav() { }

	//--------------------------------------
	// Methods
	//--------------------------------------

    public override void SetParent(TileEntity parent)
    {
        base.SetParent(parent);

		AnnounceWhenAttackedByTroop();

        // A troop is a defender only when the melee feature is on and it belongs to the world's
        // defensive owner.
        if(GameFeatures.Instance.Battle_DefendersMelee)
        {
            if(ReferenceEquals(World.DefensiveOwner, Owner))
            {
                isDefender = true;
            }
        }
    }

	public override void Tick(float deltaTime)
    {
        if (battleOver)
        {
            return;
        }

		timeSinceLastActionToNearByAttackerTroop += deltaTime;
		timeSinceLastNearByDestroy += deltaTime;

		bool didTick = false;

		if (Busy)
		{
			WaitForBusy();

            // A defender drops a target that is performing a technique and resets its abilities.
            if(isDefender && TargetEntity != null)
            {
                if(TargetEntity.Technique != null && TargetEntity.Technique.TechniqueIsInProgress())
                {
                    SetTargetEntity(null);
                    Abilities.ResetState();
                }
                else
                {
                    AbilityState prev = Entity.Abilities.GetActiveState();
                    if(prev != null && !Entity.Abilities.IsStateRangedDefensiveAbility(prev))
                    {
                        AbilityTemplate ability = prev.Ability;
                        if(ability != null && ability.range != null)
                        {
                            // Holds the defender at striking distance on the line from the target
                            // to itself. With range.max 1 and both radii 0.5, it is moved to 2
                            // units from the target's center.
                            float range = ability.range.max + Template.physicalRadius + TargetEntity.Template.physicalRadius;
                            Vector3 toTarget = Entity.CenterPosition - TargetEntity.CenterPosition;
                            Vector3 goal = (toTarget.normalized * range);
							Vector3 newPos = TargetEntity.CenterPosition + goal;

                            Entity.Position.Translate(newPos - Entity.CenterPosition);
                        }
                    }
                }    
            }

		}
		else
		{
            if(isDefender)
            {
                // A defender's technique is tried once, on its first free tick, and only when the
                // feature and a troop technique exist.
                if(!hasDoneTechnique)
                {
                    hasDoneTechnique = true;

                    if (GameFeatures.Instance.Battle_DefendersStartWithTechnique)
                    {
                        if(Entity.Technique != null && Entity.TemplateAsTroop != null && Entity.TemplateAsTroop.GetTechnique() != null)
                        {
                            Entity.Technique.StartTechnique(Entity.CenterPosition.x, Entity.CenterPosition.y);
                        }
                    }
                }

                if(TargetEntity != null && path != null && path.Count > 0)
                {
                    Vector3 tegetPath = path[path.Count - 1];
                    Vector3 diff = TargetEntity.CenterPosition - tegetPath;
                    // A defender gives up a target that has moved more than 2 units (squared
                    // distance 4) from the path's end, so the route is recomputed.
                    if(diff.sqrMagnitude > 4)
                    {
                        SetTargetEntity(null);
                    }
                }
            }

			// Replans when the target is missing or untargetable, or when no waypoints remain.
			if (TargetEntity == null|| ! TargetEntity.Targetable ||path == null || path.Count == 0)
			{
				FindTargetAndSetPath();
			}

			// move
			if ( (TargetEntity != null) && TargetEntity.Targetable && (path != null) && (path.Count > 0))
			{
				// On reaching the current waypoint, the next one is popped and faced.
				if (ReachedTargetPosition())
				{
					targetPosition = path[0];
					Position.FacePosition(targetPosition);
					path.RemoveAt(0);
				}

				// The step toward the waypoint is capped at WalkSpeed per second.
				Velocity = Vector3.ClampMagnitude(targetPosition - Position.Center, WalkSpeed * deltaTime);

				bool blocked = false;
				// Only attackers check for obstacles. A retarget stops the walk and clears the
				// path so the next free tick plans a route to the new target, and the large timer
				// keeps WaitForBusy from resetting it.
				if (!isDefender && CheckObstacleTowardsTravel(out blocked))
				{
					Travelling = false;
					timeSinceLastNearByDestroy = 100000f;
					path.Clear();
				}
				else
				{
					didTick = true;

					// Something in the way without a retarget only slows the step to 75%.
					if (blocked)
						Velocity *= 0.75f;

					// Defenders move without collision handling.
					if(isDefender)
					{
						Position.Translate (Velocity);
					}
					else
					{
						Position.TranslateWithCollisions(Velocity,false,false);
					}
				}
			}
		}

		// Travelling is true only on ticks where a step was actually taken.
		Travelling = didTick;
	}


	public override void FindAndSetTargetNav()
	{
		// Unlike FindTargetAndSetPath, this always picks a fresh target and leaves targetPosition
		// as it was.
		SetTargetEntity(FindTarget());
		if (TargetEntity != null)
		{
			SetRoute();
		}
	}

    public override TileEntity FindTarget()
    {
        if(isDefender)
        {
            TileEntity enemy = null;

            // Abilities are tried in list order. The first that finds an enemy not busy with a
            // technique wins, and the loop stops once enemy is set.
            for(int i = 0; Entity != null && Entity.TemplateAsTroop != null && enemy == null && i < Entity.TemplateAsTroop.abilitiesVsEnemyTroops.Count; i++)
            {
                AbilityTemplate ability = Entity.TemplateAsTroop.abilitiesVsEnemyTroops[i];
                enemy = FindTargetForAbility(ability, 0, false, null);
                if(enemy != null && enemy.Technique != null && enemy.Technique.TechniqueIsInProgress())
                {
                    enemy = null;
                }
            }

            return enemy;
        }
        return base.FindTarget();
    }

	public override void NearbyObstacleDestroyed(TileEntity entity, float distance)
	{
		base.NearbyObstacleDestroyed(entity, distance);
		timeSinceLastNearByDestroy = 0;
	}



	protected override void OnPreferenceOverrideChanged()
	{
		base.OnPreferenceOverrideChanged();
		// A null or empty override list leaves the current target alone.
		if (OverridePreferences != null && OverridePreferences.Count > 0)
		{ 
			TileLogger.LogNav(this, () => "OnPreferenceOverrideChanged");
			SetTargetEntity(null);
			ResetNavigation();
		}
	}

	public override void ResetNavigation()
	{
		Travelling = false;
		timeSinceLastNearByDestroy = 100000f;
		SetTargetEntity(null);
		path.Clear();
		if (Abilities != null)
		{ 
			Abilities.CancelCurrent();
		}
	}

	private void FindTargetAndSetPath()
    {
        // An existing valid target is kept; only the route and facing are refreshed.
        if(TargetEntity == null || !TargetEntity.Targetable)
        {
            SetTargetEntity(FindTarget());
        }

		if (TargetEntity != null)
		{
			targetPosition = TargetEntity.CenterPosition;
			SetRoute();
			Position.FaceToTarget();
		}
		// The first waypoint becomes the immediate goal, replacing the target's center set above.
		if (path.Count > 0)
		{
			targetPosition = path[0];
			Position.FacePosition(targetPosition);
		}
	}

	private void WaitForBusy()
	{
		// Resets when the unit's abilities are not keeping it busy, its target has no threat, and
		// an obstacle was destroyed within the last three seconds.
		if (TargetEntity != null && !Status.BusyFor(Abilities) && TargetEntity.Status.Threat <= 0 && timeSinceLastNearByDestroy <= 3f)
		{
			TileLogger.LogNav(this, () => "Something nearby destroyed, I'll reset.");
			ResetNavigation();
		}
	}

	private bool CheckObstacleTowardsTravel(out bool blocked)
	{
		blocked = false;

		// Probes a point 0.1 units beyond the unit's radius in the travel direction.
		Vector3 position = Position.Center + Velocity.normalized * (Position.PhysicalRadius + 0.1f);
		TileContainer forwardTile = Tiles.Get(position.x, position.y);
		if (forwardTile != null)
		{
			List<TileEntity> entities = forwardTile.EntitiesByBlock;
			// Any non-target entity covering the probe point marks the step blocked; an enemy
			// building among them becomes the new target.
			for (int i = entities.Count - 1; i >= 0; i--)
			{
				TileEntity e = entities[i];
				if (!ReferenceEquals(e, TargetEntity) && e.Position.IsInRange(position, e.Position.PhysicalRadius))
				{
					blocked = true;
					if (e.Building != null)
					{
						if (TryRetargetEntity(e))
						{
							return true;
						}
					}
				}
			}
		}
		if (path == null)
			return false;


		// Waypoints within primary range are also checked for enemy buildings. With PrimaryRange 3
		// and ten waypoints, blockDist is 2, so path[0] and path[1] are checked.
		float blockDist = Mathf.Min(Abilities.PrimaryRange, path.Count) - 1;
		for (int i = 0; i < blockDist; i++)
		{
			Vector3 step = path[i];
			TileContainer tile = Tiles.Get((int)step.x, (int)step.y);
			if (tile != null && tile.GetContainedBuilding() != null)
			{
				if (TryRetargetEntity(tile.GetContainedBuilding()))
				{
					return true;
				}
			}
		}
		return false;
	}

	private bool TryRetargetEntity(TileEntity e)
	{
        // Switches only to a different, targetable enemy.
        if (!ReferenceEquals(e, TargetEntity) && Owner.IsEnemy(e) && e.Targetable)
        {
            SetTargetEntity(e);
            Position.FaceToTarget();
            TileLogger.LogNav(this, () => "Found an enemy on the way! " + e);
            return true;
        }
		return false;
	}

	private void SetRoute()
	{
		TileEntity toLocation = TargetEntity;

		if (toLocation == null)
			return;
		
		List<Vector2> vector2Path;

		// Units needing line of sight path once with the first-pass flag. If the target changed
		// during that pass, a second path is made to the new target.
		if (!Abilities.RequiresLineOfSight())
		{
			vector2Path = FindBasicPath(toLocation.CenterPosition.x, toLocation.CenterPosition.y, false);
		}
		else
		{
			vector2Path = FindBasicPath(toLocation.CenterPosition.x, toLocation.CenterPosition.y, true);
			if (!ReferenceEquals (TargetEntity, toLocation) && TargetEntity != null)
			{
				// retarget to a building rather than the headquarters
				vector2Path = FindBasicPath(TargetEntity.CenterPosition.x, TargetEntity.CenterPosition.y, false);
				toLocation = TargetEntity;
			}
		}

		if (vector2Path != null)
		{ 
			// Searching from the end, the farthest waypoint with a clear straight line from the
			// unit is found, and the entries before it are dropped. With six points and index 4
			// clear, three are removed, so old index 4 lands at index 1, the first one copied into
			// path.
			for (int i = vector2Path.Count - 1; i >= 0; i--)
			{
				if (TileWorldUtils.IsPathBlocked(CenterPosition, (Vector3)vector2Path[i], World, null) == null)
				{
					for (int j = 0; j < i - 1; j++)
					{
						vector2Path.RemoveAt(0);
					}
					break;
				}
			}
		}

		// A far-away target can make the troop change form and travel to the route's end instead;
		// none of this route's waypoints are then added.
		if( ShouldTransformForFarAwayTargets() && vector2Path != null && vector2Path.Count > 0)
		{
			float targetX = vector2Path[vector2Path.Count-1].x;
			float targetY = vector2Path[vector2Path.Count-1].y;

            float transformRangeFromEnemy = GameFeatures.Instance.Battle_TransformIfTargetFurtherThan;

            if (transformRangeFromEnemy > 0 && !Entity.IsEnterring()) // let entrance scripting take preference
			{
                if (transformRangeFromEnemy*transformRangeFromEnemy < (toLocation.CenterPosition - CenterPosition).sqrMagnitude)
                {
                    EntityCanvasChangeForm canFormComp = Entity.FindComponent<EntityCanvasChangeForm>() as EntityCanvasChangeForm;
                    if (canFormComp != null)
                    {
                        canFormComp.StartJourney(targetX, targetY);
                        return;
                    }
                }
			}
		}
        bool retargeted = false;

		if (vector2Path != null && vector2Path.Count > 1)
		{
			path.Capacity = path.Count + vector2Path.Count;

			Vector3 step = new Vector3(-100, -100);
			int count = vector2Path.Count;

			// Index 0 is skipped, so the copied route starts at index 1.
			for (int i = 1, n = count; i < n; i++)
			{
				step = new Vector3(vector2Path[i].x, vector2Path[i].y);
				path.Add(step);

				// Attackers retarget to the first targetable wall on the route, once per route.
				if (!retargeted && !isDefender) // NOT MELEE
				{
					// make sure we don't go outside walls
					TileEntity wall = GetWallSegment(step.x, step.y);
					if (wall == null)
					{
						// For a diagonal step the two corner tiles are checked. The wall used is
						// the second corner's, and only when the first corner also has one.
						if( (vector2Path[i].x != vector2Path[i-1].x) && (vector2Path[i].y != vector2Path[i-1].y))
						{
							wall = GetWallSegment(vector2Path[i].x, vector2Path[i-1].y);
							if(wall != null)
							{
								wall = GetWallSegment(vector2Path[i-1].x, vector2Path[i].y);
							}
						}
					}

					if (wall != null && wall.Targetable)
					{
						SetTargetEntity(wall);
						retargeted = true;
					}
				}
			}
		}
		else
		{
			// With no route of more than one point, the target's center is appended as the
			// waypoint.
			path.Add(toLocation.CenterPosition);
		}
    }

	private bool ShouldTransformForFarAwayTargets()
	{
        float transformRangeFromEnemy = GameFeatures.Instance.Battle_TransformIfTargetFurtherThan;

        if (transformRangeFromEnemy <= 0)
        {
            return false;
        }

        if (Entity.TemplateAsTroop != null && Entity.TemplateAsTroop.upgradePath != null && Entity.TemplateAsTroop.upgradePath.troopClass != null)
		{
    		// Transforming is opt-in per troop class, through an extension with key
    		// transformOnRoute and value true.
    		return Entity.TemplateAsTroop.upgradePath.troopClass.troopClassTO.extensions.Any((StringKeyStringValuePairTO e) => e.key == "transformOnRoute" && e.value == "true") ;
		}

		return false;
	}

	private List<Vector2> FindBasicPath(float x, float y, bool firstPass)
	{
		// Clearing here is why every route starts from an empty path.
		path.Clear();
		float overshoot = 0.5f;

		// Targets outside the world are clamped to within 0.5 units of its edges, and the clamped
		// point becomes the first waypoint: an x of -3 becomes -0.5.
		Vector3 targetLocal = new Vector3(Mathf.Clamp(x, -overshoot, World.Setup.Width + overshoot), Mathf.Clamp(y, -overshoot, World.Setup.Height + overshoot));
		if (targetLocal.x != x || targetLocal.y != y)
		{
			path.Add(targetLocal);
			x = targetLocal.x;
			y = targetLocal.y;
		}

        if(pathFinderSeed == 0)
        {
			pathFinderSeed = World.Random.Range(1, 100000);
        }

		TroopPathFinderControls controls = new TroopPathFinderControls(Entity, pathFinderSeed, firstPass, isDefender);
		return World.Tiles.FindPath(CenterPosition, new Vector2(x, y), controls);
	}

	private bool EntityIsValidTarget(TileEntity buildingEntity)
	{
		// A valid target has positive threat, is targetable, can receive the primary ability if
		// there is one, and matches the primary preferences.
		return buildingEntity != null && buildingEntity.Status.Threat > 0 && buildingEntity.Targetable &&
		(Abilities.PrimaryAbility == null || Abilities.CanCastToTarget(buildingEntity, Abilities.PrimaryAbility)) &&
		TargetMatchesPreference(buildingEntity, PrimaryPreferences);
	}

	private TileEntity GetWallSegment(float x, float y)
	{
		TileContainer tile = Tiles.Get(x, y);
		if (tile != null)
		{
			return tile.GetWallSegment();
		}
		return null;
	}

    public override TileEntity PredictTargetForUi()
    {
        // Predicting runs the real target and path search, so it changes this troop's target and
        // path.
        FindTargetAndSetPath();
        return TargetEntity;
    }
	
	//--------------------------------------

	public override void CelebrateEndOfBattle()
	{
		Velocity = Vector3.zero;
		// Tick returns immediately from now on.
		battleOver = true;
	}
}
