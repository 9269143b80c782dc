/*
 * Flies an air unit through a strafing attack and then back to where it started. StartTechnique
 * records the launch point, switches the entity to flying and builds the VehicleSubNavigationAir
 * that every later step drives. Tick picks a target near the technique target and lays a double
 * orbit of waypoints around it. ApplyNavigation drives that path, casts the configured ability
 * whenever the target is in range, and lays a fresh orbit each time the path ends while
 * attacksToDo is positive. When the attacks run out or the target is removed, StartFlyingHome
 * replaces the path with a turn back to startPos, and finishing it sets doneSpecialAttack, which
 * IsComplete reports.
 */
using System;
using UnityEngine;

public class EntityFighterJetNavigation : TechniqueNavigation
{    
    /// <summary>
    /// Set once the return flight is over; it stops driving in ApplyNavigation and makes IsComplete
    /// true.
    /// </summary>
    private bool doneSpecialAttack;
    /// <summary>
    /// Remaining casts, counted down by OnCastComplete or zeroed when the target disappears; while
    /// it is positive, reaching the path end starts another orbit.
    /// </summary>
    private int attacksToDo;
    private Vector3 techniqueTarget;
    private com.torvinex.wolf.config.TechniqueAir technique;
    private VehicleSubNavigationAir airNavigation;
    /// <summary>
    /// Entity center when the technique started; the return path built in StartFlyingHome ends
    /// here.
    /// </summary>
    private Vector3 startPos;
    private bool flyingHome;
	private bool prevLeft;
	private Vector3 prevVelocity;
	private Vector3 prevUp = Vector3.up;

    public override bool IsComplete()
    {
        return doneSpecialAttack;
    }

    public override void StartTechnique(Vector2 targetPosition, com.torvinex.wolf.config.TechniqueTemplate technique)
    {
        base.StartTechnique(targetPosition, technique);
        startPos = Entity.CenterPosition;
        techniqueTarget = targetPosition;
        this.technique = technique as com.torvinex.wolf.config.TechniqueAir;
        attacksToDo = this.technique.numHits;
        // Paired with the override reset in EndTechnique.
        Entity.Position.SetFlyingOverride(true);

        // Init subnavigation
        airNavigation = new VehicleSubNavigationAir();
        airNavigation.Init(Entity);
        airNavigation.SetTechnique(technique);
    }

    public override Nullable<Vector3> GetTechniqueTarget()
    {
        // The stored Vector2 widens to a Vector3 with z zero, so the fallback target carries no
        // height.
        return base.GetTechniqueTarget() ?? techniqueTarget;
    }

    public override void EndTechnique()
    {
        Entity.Position.SetFlyingOverride(false);
        // Snaps the height (z) back to the entity's normal flight height now that the flying
        // override is off.
        Entity.Position.SetCenterPosition(new Vector3(Entity.CenterPosition.x, Entity.CenterPosition.y, Entity.Position.FlightHeight));
    }

    public override void Tick(float deltaTime)
    {
        // Searches only while no target is held, so a found target is kept across passes until it
        // is removed.
        if (attacksToDo > 0 && TargetEntity == null)
        {
            FindSpecialAttackTarget();
            // InitStrafeRun does nothing when the search found no target, which leaves the current
            // path in place.
            InitStrafeRun();
            if(TargetEntity != null)
            {
                Vector3 targetPos = TargetEntity.CenterPosition;
                if(technique != null && technique.techniqueTemplateTO.TechniqueAir != null)
                    targetPos.z = technique.techniqueTemplateTO.TechniqueAir.flightHeight;
                SetTravelTarget(targetPos);
            }
        }
        // A removed target ends the attacks early; the flyingHome check keeps this from restarting
        // the return path every tick.
        if(TargetEntity != null && TargetEntity.IsRemoved && !flyingHome)
        {
            attacksToDo = 0;
            StartFlyingHome();
        }
        ApplyNavigation(deltaTime);

        // While returning, the run also ends as soon as the current tile holds neither a building
        // nor a wall segment; a tile missing from the grid does not end it.
        if(flyingHome)
        {
            TilePosition tilePos = Entity.Position.Tile;
            TileContainer container = Entity.World.Tiles.Get(tilePos.x, tilePos.y);
            if(container != null && container.GetContainedBuilding() == null && container.GetWallSegment() == null)
            {
                doneSpecialAttack = true;
            }
        }
    }

    private void InitStrafeRun()
    {
        if(TargetEntity != null)
        {
            // axis is the horizontal perpendicular to the line toward the target, got by crossing
            // with +z, and direction points from the jet to the target; the two are orthogonal
            // unit vectors.
            Vector3 delta = TargetEntity.CenterPosition - CenterPosition;
            Vector3 axis = Vector3.Cross(delta, new Vector3(0,0,1)).normalized;
            Vector3 direction = delta.normalized;
            float radius = 10;
            if(technique != null && technique.techniqueTemplateTO.TechniqueAir != null)
                radius = technique.techniqueTemplateTO.TechniqueAir.flightPathRadius;
            System.Collections.Generic.List<Vector3> points = new System.Collections.Generic.List<Vector3>();
            points.Add(Entity.CenterPosition + Entity.Position.Facing * 0.1f);
            points.Add(Entity.CenterPosition + Entity.Position.Facing * 2);
            // Picks the side of the target (plus or minus axis) that lies nearer the point two
            // units ahead, so the orbit starts on the side the jet is already heading toward.
            float distA = (TargetEntity.CenterPosition + axis - (Entity.CenterPosition+Entity.Position.Facing * 2)).sqrMagnitude;
            float distB = (TargetEntity.CenterPosition + -axis - (Entity.CenterPosition+Entity.Position.Facing * 2)).sqrMagnitude;
            if(distB < distA)
            {
                axis = axis * -1;
            }
            // Two laps of eight points each. The 0.7 factors put the diagonal points at about 0.99
            // of the radius: with radius 10 they sit at (7, 7) offsets, 9.9 from the target
            // center. With the two lead-in points the path has 18 entries.
            for(int i = 0; i < 2; i++)
            {
                points.Add(TargetEntity.CenterPosition + axis * radius);
                points.Add(TargetEntity.CenterPosition + axis * radius * 0.7f + direction * radius * 0.7f);
                points.Add(TargetEntity.CenterPosition + direction * radius);
                points.Add(TargetEntity.CenterPosition - axis * radius * 0.7f + direction * radius * 0.7f);
                points.Add(TargetEntity.CenterPosition - axis * radius);
                points.Add(TargetEntity.CenterPosition - axis * radius * 0.7f - direction * radius * 0.7f);
                points.Add(TargetEntity.CenterPosition - direction * radius);
                points.Add(TargetEntity.CenterPosition + axis * radius * 0.7f - direction * radius * 0.7f);
            }
            // Drops the remaining queued points before appending, so the new orbit replaces the
            // old path rather than following it.
            airNavigation.CutPathAtCurrent();
            for(int i = 0; i < points.Count; i++)
                airNavigation.AppendTargetPosition(points[i]);
        }

    }

    protected override void ApplyNavigation(float deltaTime)
    {
        if(!doneSpecialAttack)
        {
            airNavigation.Drive(deltaTime);
            // A cast is attempted on any tick while the jet is on the orbit; OnCastComplete, not
            // this call, decrements attacksToDo.
            if (attacksToDo > 0 && !Busy && TargetEntity != null && technique != null && technique.abilityToCast != null && Entity.Abilities.IsTargetInRangeForAbility(TargetEntity, technique.abilityToCast, false, -1f)
                && Entity.Abilities.CanCastToTarget(TargetEntity, technique.abilityToCast))
            {
                Entity.Abilities.CastCustomAbility(technique.abilityToCast, CreateCastData(Entity, TargetEntity, TargetEntity.CenterPosition), OnCastComplete);
            }        
        }

        // Checked even after doneSpecialAttack is set. Each path end leads to one of three things:
        // another orbit while attacks remain, finishing if the jet is already returning, or
        // otherwise starting the return.
        if (airNavigation.TargetReached())
        {
            if (attacksToDo > 0)
                InitStrafeRun();
            else if (flyingHome)
            {
                doneSpecialAttack = true;
            }
            else
                StartFlyingHome();
        }
    }

    private void StartFlyingHome()
    {
        flyingHome = true;
        airNavigation.CutPathAtCurrent();
        // endOfTurn uses technique.flightPathRadius directly, whereas InitStrafeRun reads the
        // template's TechniqueAir value and falls back to 10.
        Vector3 endOfTurn = Entity.CenterPosition + Entity.Position.Facing * technique.flightPathRadius;
        airNavigation.AppendTargetPosition(endOfTurn);
        Vector3 delta = startPos - CenterPosition;
        Vector3 axis = Vector3.Cross(delta, new Vector3(0,0,1)).normalized;
        Vector3 direction = delta.normalized;
        // Flips axis when a one-unit step along it lands farther than the radius from endOfTurn,
        // that is, when axis leans away from the current facing, so the approach stays on the
        // turning side.
        if((CenterPosition + axis - endOfTurn).sqrMagnitude > technique.flightPathRadius * technique.flightPathRadius)
        {
            axis = axis * -1;
        }
        // The return loop is 20 percent wider than the orbit, so radius 10 gives 12. The points go
        // to the side of startPos, diagonally past it, straight past it (direction runs from the
        // jet toward startPos), and then onto startPos itself.
        float endRadius = technique.flightPathRadius * 1.2f;
        airNavigation.AppendTargetPosition(startPos + axis * endRadius);
        airNavigation.AppendTargetPosition(startPos + direction * endRadius + axis * endRadius);
        airNavigation.AppendTargetPosition(startPos + direction * endRadius);
        airNavigation.AppendTargetPosition(startPos );
    }

    private void OnCastComplete(AbilityState arg1, CastData arg2)
    {
        attacksToDo--;
        if (attacksToDo <= 0)
        {
            StartFlyingHome(); //stop with a flyhome command.
        }
    }

    void FindSpecialAttackTarget()
    {
        if(technique != null && technique.abilityToCast != null)
            SetTargetEntity(FindTargetForAbility(technique.abilityToCast, technique.abilityToCast.range.max * 0.8f, true, this.techniqueTarget));
        if(TargetEntity != null)
            targetPosition = TargetEntity.CenterPosition;
    }

    protected override Vector3 GetProjectedViewPosInternal(float deltaTime)
    {
        Vector3 pos = airNavigation.GetProjectedViewPosition(deltaTime);
        // Copies the simulated height (z) into the view position's y component.
        pos.y = Entity.CenterPosition.z;
        return pos;
    }

    public override bool ReachedTargetPosition()
    {
        // Gives the target the jet's own height so that only horizontal distance is compared;
        // within 0.75 counts as reached.
        Vector3 flatTarget = targetPosition;
        flatTarget.z = Position.CenterPosition.z;
        return Position.IsInRange(flatTarget, 0.75f);
    }

    protected override Quaternion GetProjectedViewOrientationInternal(float deltaTime)
    {
        if (Entity.Position.LastFacing != Vector3.zero)
        {
			Vector3 forward = base.GetProjectedViewOrientationInternal(deltaTime) * Vector3.forward;
			Vector3 right = base.GetProjectedViewOrientationInternal(deltaTime) * Vector3.right;
            // Signed yaw change since the last facing: Vector3.Angle returns degrees, and the sign
            // of the cross product's z gives the turn direction.
            Vector2 prevFacing = new Vector2(Entity.Position.LastFacing.x, Entity.Position.LastFacing.y);
            Vector2 facing = new Vector2(Entity.Position.Facing.x, Entity.Position.Facing.y);
            float angle = Vector3.Angle(facing, prevFacing);
            Vector3 cross = Vector3.Cross(facing, prevFacing);
            if(cross.z < 0)
                angle = -angle;
            // RotateTowards takes a limit in radians, so the angle in degrees times 0.1 is used as
            // radians. A 5-degree turn tilts up by 0.5 rad toward right, and a negative angle
            // tilts it away from right.
            Vector3 bankUp = Vector3.RotateTowards(Vector3.up, right, angle * 0.1f, 0);
            // prevUp eases toward the banked up vector at 6 radians per second, timed by
            // Time.deltaTime rather than the deltaTime argument.
            prevUp = Vector3.RotateTowards(prevUp, bankUp, Time.deltaTime * 6, 0);
			return Quaternion.LookRotation(forward, prevUp);
		}
		else
			return base.GetProjectedViewOrientationInternal(deltaTime);
    }
}
