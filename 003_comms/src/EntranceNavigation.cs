/*
 * Moves an arriving unit along a scripted flying path toward a drop point. The approach ends when
 * the path runs out, a wall tile is entered, an attack lands on the unit, or a pre-picked enemy
 * comes into primary range. StartEntrance must run before Tick, ApplyNavigation, GetPath or the
 * view projection, since it creates the sub-navigation they use. EndEntrance then lands the unit
 * at flight height and hands back the enemy picked at the start, which may be null.
 */
using System.Collections.Generic;
using UnityEngine;

using com.torvinex.wolf.config;

public class EntranceNavigation : EntityNavigation
{
	//--------------------------------------
	// Private members
	//--------------------------------------

	bool isFinished = false;
	VehicleSubNavigationEntrance subNavigation;
	bool targetable;
    EntranceTemplate template;

    /// <summary>
    /// Enemy picked near the drag target when that feature is on. Reaching its range ends the
    /// entrance early, and EndEntrance returns it.
    /// </summary>
    TileEntity enemyAtTarget;

	//--------------------------------------
	// Public members
	//--------------------------------------

	//--------------------------------------
	// Constructors
	//--------------------------------------

	public EntranceNavigation()
	{ }

	//--------------------------------------
	// Methods
	//--------------------------------------

	public bool IsComplete()
	{
		return isFinished;
	}
		
	public void StartEntrance(Vector2 target, EntranceTemplate entranceTemplate)
	{
        template = entranceTemplate;

		AnnounceWhenAttackedByTroop();

		Entity.Position.SetFlyingOverride(true);
		Travelling = true;

        if (GameFeatures.Instance.GamePlay_AttackDragTarget)
        {
            enemyAtTarget = FindTargetForAbility(Abilities.PrimaryAbility, 0, true, target, null, GameFeatures.Instance.GamePlay_AttackDragTargetRangeSq);
        }

        subNavigation = new VehicleSubNavigationEntrance();
		subNavigation.Init(Entity);
		subNavigation.SetEntrance(entranceTemplate);
		subNavigation.SetTargetPosition(target);

        // Units whose template is ignored by defences stay untargetable for the whole entrance.
        targetable = entranceTemplate.ignoredByDefences ? false : true;
	}

    /// <summary>
    /// Ends the entrance and sets continued Tx target
    /// </summary>
    /// <returns>A target to attack</returns>
    public TileEntity EndEntrance()
    {     
        Travelling = false;
        Entity.Position.SetFlyingOverride(false);       
        // Height is set to FlightHeight now that the flying override is off.
        Entity.Position.SetCenterPosition(new Vector3(Entity.CenterPosition.x, Entity.CenterPosition.y, Entity.Position.FlightHeight));       
        return enemyAtTarget;
    }

	public override void Tick(float deltaTime)
	{
        ApplyNavigation(deltaTime);
	}

	protected override void ApplyNavigation(float deltaTime)
	{
		if (!isFinished)
        {
            // Taken before driving so a wall counts only on the tick the unit first enters its
            // tile.
            var startTile = Entity.World.Tiles.Get(Entity.CenterPosition.x, Entity.CenterPosition.y);

            subNavigation.Drive(deltaTime);

            if(subNavigation.HasReachedEndOfPath())
            {
                isFinished = true;
            }


            bool hitWall = false;

            // Wall checks run unless the template says to ignore walls; a null template still
            // checks.
            if (template == null || !template.ignoresWalls)
            {
                var curTile = Entity.World.Tiles.Get(Entity.CenterPosition.x, Entity.CenterPosition.y);
                hitWall = !ReferenceEquals(startTile, curTile) && curTile.GetWallSegment() != null;
            }

            if(hitWall)
            {
                isFinished = true;
            }

            if (enemyAtTarget != null)
            {
                if (Abilities.IsTargetInRangeForAbility(enemyAtTarget, Abilities.PrimaryAbility, false))
                {
                    isFinished = true;
                }
            }
        }
	}

	public override bool ReachedTargetPosition()
	{
        Vector3 localTargetPos = targetPosition;
        // The target's height is replaced by the unit's own, so only x and y decide arrival.
        // Arrival means being within 0.75 units, or already past the target with a smaller x and a
        // larger y.
        localTargetPos.z = Position.CenterPosition.z;
        return Position.IsInRange(localTargetPos, 0.75f) || (Position.CenterPosition.x < localTargetPos.x && Position.CenterPosition.y > localTargetPos.y);
    }

	protected override void OnReceivedAttack(EntityStatus status, AttackData attack)
	{
		// Any attack on the unit ends the entrance straight away.
		isFinished = true;
	}
        
	protected override Vector3 GetProjectedViewPosInternal(float deltaTime)
	{
		Vector3 projected = subNavigation.GetProjectedViewPosition(deltaTime);
		// The view's y axis takes the unit's model height.
		projected.y = Entity.CenterPosition.z;
		return projected;
	}

	public override bool IsTargetable()
	{
		return targetable;
	}

    public List<Vector2> GetPath(float resolution)
    {
        return subNavigation.GetPath(resolution);
    }
}
