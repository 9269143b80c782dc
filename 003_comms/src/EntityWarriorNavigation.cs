/*
 * Drives a unit on a charge that rams through walls and casts a special ability at buildings,
 * counting hits until technique.numHits is reached. It then plays a short recoil with a camera
 * shake before reporting completion. StartTechnique must run first, because it builds the vehicle
 * sub-navigation and picks the first target that Tick, the ability callback and the view
 * projection all rely on. Hits come from two places, wall tiles entered in Tick and ability
 * results in OnAbilityFinished, and both feed numBuildingsHit. A surviving wall or target adds the
 * whole quota at once, so the charge ends.
 */
using com.torvinex.wolf.config;
using UnityEngine;

public class EntityWarriorNavigation : TechniqueNavigation
{

	//--------------------------------------
	// Private members
	//--------------------------------------
	private TechniqueWarrior technique;
	private VehicleSubNavigationWarrior vehicleSubNavigation;
	/// <summary>
	/// Hits landed so far; IsComplete and every per-tick branch compare it against
	/// technique.numHits.
	/// </summary>
	private int numBuildingsHit;
	/// <summary>
	/// Seconds left of the closing wait. It starts at technique.finalWait and is only decremented
	/// once the hit quota is met.
	/// </summary>
	private float endCountdown;

	private bool hasStartedShake;
	/// <summary>
	/// Facing captured when the recoil starts so it can be restored afterwards; null outside the
	/// recoil.
	/// </summary>
	private Vector3? initialFacing;
    //--------------------------------------
    // Public members
    //--------------------------------------

    //--------------------------------------
    // Constructors
    //--------------------------------------

    public EntityWarriorNavigation() { }

    //--------------------------------------
    // Methods
    //--------------------------------------

    public override bool IsComplete()
	{
		// Both the hit quota and the closing wait must be spent, so the recoil animation plays out
		// before completion is reported.
		return numBuildingsHit >= technique.numHits && endCountdown <= 0;
	}

	public override void StartTechnique(Vector2 targetPosition, TechniqueTemplate tech)
	{
		base.StartTechnique(targetPosition, tech);

		technique = tech as TechniqueWarrior;

        vehicleSubNavigation = new VehicleSubNavigationWarrior();
        vehicleSubNavigation.Init(Entity);
		vehicleSubNavigation.SetTechnique(technique);

        endCountdown = technique.finalWait;

		// Targets the building nearest the requested point and queues its center on the vehicle
		// path.
		FindSpecialAttackTarget(targetPosition);
	}


	public override void EndTechnique()
	{
		
	}

	public override void Tick(float deltaTime)
	{

		// The tile before moving is kept so a wall is rammed only on the tick the unit first
		// enters its tile.
		Vector3 oldPosition = Entity.CenterPosition;
		TileContainer oldPositionTile = Entity.World.Tiles.Get(oldPosition.x, oldPosition.y);

        // Movement is skipped only while busy with no target and the quota unmet; after the quota
        // the recoil branch keeps running.
        if(TargetEntity != null || !Busy || numBuildingsHit >= technique.numHits)
        {
		    DoNavigation(deltaTime);
        }
		TileContainer newPositionTile = Entity.World.Tiles.Get(Entity.CenterPosition.x, Entity.CenterPosition.y);
		if (!ReferenceEquals(newPositionTile, oldPositionTile) && newPositionTile != null)
		{
			TileEntity wall = newPositionTile.GetWallSegment();
			if (wall != null)
			{
				wall.Status.ReceiveAttack(new AttackData(Entity, wall, technique.driveThroughDamage, "ram", 0));
				numBuildingsHit++;
				// A wall that survives the ram ends the charge: from zero hits with numHits 3, the
				// count goes 1 + 3 = 4, which meets the quota.
				if (wall.Status.Alive)
				{
                    // make it very unlikely for them to continue
                    numBuildingsHit += technique.numHits;
				}
			}
		}

	}

	/// <summary>
	/// Shares DoNavigation with Tick, so both entry points move the unit the same way.
	/// </summary>
	protected override void ApplyNavigation(float deltaTime)
	{
		DoNavigation(deltaTime);
	}

	private void DoNavigation(float deltaTime)
	{
		// Once the quota is met only the closing wait and recoil run; no more driving or casting
		// happens.
		if (numBuildingsHit >= technique.numHits)
		{
			endCountdown -= deltaTime;
			UpdatePostHitBeahviour();
			return;
		}

		if (!Busy)
		{
            // Retargets from the unit's own position when the target is gone or can no longer be
            // targeted.
            if(TargetEntity == null || !TargetEntity.Targetable)
            {
			    FindSpecialAttackTarget(Entity.CenterPosition);
            }

			if (TargetEntity != null)
			{
				if (Entity.Abilities.IsTargetInRangeForAbility(TargetEntity, technique.abilityToCast, true) 
                    && Entity.Abilities.CanCastToTarget(TargetEntity, technique.abilityToCast))
				{
                    Entity.Abilities.CastCustomAbility(technique.abilityToCast, CreateCastData(Entity, TargetEntity, TargetEntity.CenterPosition), OnAbilityFinished);
				}
			}

            // Drive returns true on a hit. The target building is then looked for on the current
            // tile and, failing that, on the tile one facing step ahead, and the ability is cast
            // if either holds it.
            bool m_Hit = vehicleSubNavigation.Drive(deltaTime);
            if (m_Hit)
            {
                // did we hit?
                TileContainer cell = Entity.World.Tiles.Get(Entity.CenterPosition.x, Entity.CenterPosition.y);
                if (cell != null && cell.GetContainedBuilding() != null && ReferenceEquals(cell.GetContainedBuilding(), TargetEntity))
                {
                    Entity.Abilities.CastCustomAbility(technique.abilityToCast, CreateCastData(Entity, TargetEntity, TargetEntity.CenterPosition), OnAbilityFinished);
                }
                else
                {
                    cell = Entity.World.Tiles.Get(Entity.CenterPosition.x + Entity.Position.Facing.x, Entity.CenterPosition.y + Entity.Position.Facing.y);
                    if (cell != null && cell.GetContainedBuilding() != null && ReferenceEquals(cell.GetContainedBuilding(), TargetEntity))
                    {
                        Entity.Abilities.CastCustomAbility(technique.abilityToCast, CreateCastData(Entity, TargetEntity, TargetEntity.CenterPosition), OnAbilityFinished);
                    }
                }
            }
        }
		// Travelling stays true until the target position is reached.
		Travelling = !ReachedTargetPosition();
	}


	void UpdatePostHitBeahviour()
	{ 
		// Elapsed recoil time is finalWait minus what remains of the countdown.
		float fullTime = technique.finalWait;
		float current = endCountdown;
		float time = fullTime - current;

		float bounceTime = technique != null ? technique.bounceTime : 0;

		// After bounceTime the original facing is restored once and cleared, and later ticks do
		// nothing here.
		if (time > bounceTime)
		{
			// we've finished the screen shake part of the animation
            if(initialFacing != null)
            {
                if (Entity != null && Entity.Position != null)
                {
                    Entity.Position.FaceVector(initialFacing.Value);
                }
                initialFacing = null;
            }
			return;
		}

        // The camera shakes only once per charge, on the first recoil tick.
        if(!hasStartedShake)
        {
            if(WorldView.Current != null && WorldView.Current.Camera != null)
            {
                WorldView.Current.Camera.Shake(GameFeatures.Instance.Warrior_CameraShake, GameFeatures.Instance.Warrior_CameraShakeTime);
            }
            hasStartedShake = true;
        }

        // otherwise, let's do some animation.

		float swingTime = bounceTime * (0.2f);
		// The first 20% of bounceTime swings t from 0 to 1, and the remaining 80% brings it back
		// to 0. With bounceTime 1, t is 0.5 at 0.1 s and again at 0.6 s (0.4 / 0.8).
		float returnTime = bounceTime - swingTime;
		float t = 0;

		if (time < swingTime)
		{
			t = time / swingTime;
		}
		else
		{
			float etime = returnTime - (time - swingTime);
			t = etime / returnTime;
		}

		if (initialFacing == null)
		{
			if (Entity != null && Entity.Position != null)
			{
				initialFacing = Entity.Position.Facing;
			}
			else
			{
				initialFacing = Vector3.forward;
            }
		}

        // Ease out: t becomes 1 - (1 - t)², so 0.5 turns into 0.75 and the swing slows near its
        // peak.
        float extra = 1 - t;
        extra *= extra;
        t = 1 - extra;

        float bounceSize = technique != null ? technique.bounceSize : 0;

        // Rotates the saved facing toward negative z by up to bounceSize radians, scaled by t; the
        // zero magnitude delta keeps the vector's length.
        Vector3 newFacing = Vector3.RotateTowards(initialFacing.Value, new Vector3(0, 0, -1), t * bounceSize, 0);
        if(Entity != null && Entity.Position != null)
        {
            Entity.Position.FaceVector(newFacing, true);
        }
	}

	private void OnAbilityFinished(AbilityState ability, CastData castData)
	{
		// A missing cast result or a dead target counts as one hit; a live target ends the charge
		// by adding the whole quota.
		if (castData == null || castData.Target == null || castData.Target.Status == null || !castData.Target.Status.Alive)
		{
			numBuildingsHit++;
			// A new target, five units ahead along the facing, is sought only when the finished
			// cast was against the current target or carried no data.
			if (castData == null || ReferenceEquals(castData.Target, TargetEntity))
			{
			    FindSpecialAttackTarget(Entity.CenterPosition + Entity.Position.Facing * 5f);
			}
		}
		else
		{
            // make it very unlikely for them to continue
			numBuildingsHit += technique.numHits;
		}

	}

	private void FindSpecialAttackTarget(Vector3 position)
	{
		// When nothing is found the vehicle path is left unchanged.
		TileEntity enemy = FindTargetForAbility(technique.abilityToCast, 0, true, position);
		SetTargetEntity(enemy);
		if (TargetEntity != null)
		{
			targetPosition = TargetEntity.CenterPosition;
			vehicleSubNavigation.AppendTargetPosition(targetPosition);
		}
	}

	//--------------------------------------

	protected override Vector3 GetProjectedViewPosInternal(float deltaTime)
	{
		// After the quota the unit is treated as standing still. While free it follows the
		// vehicle's prediction; otherwise it uses the base class's.
		if (numBuildingsHit >= technique.numHits)
		{
			return TileViewUtils.ModelToView(CenterPosition);
		}
		if (!Busy)
		{
			return vehicleSubNavigation.GetProjectedViewPosition(deltaTime);
		}
		return base.GetProjectedViewPosInternal(deltaTime);
	}
}
