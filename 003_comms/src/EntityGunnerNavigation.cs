/*
 * Runs a ground gunner attack. StartTechnique builds a VehicleSubNavigationPathed, picks a target
 * near the chosen point and loads the firing delays. On each tick, DoNavigation either casts the
 * ability, once the target is in range or MAX_ACTIVE_TIME has passed, or drives toward a standoff
 * point, and OnAttackDone counts the hits. After numHits hits the post-firing countdown runs, and
 * IsComplete reports true once it reaches zero.
 */
using System;

using UnityEngine;



public class EntityGunnerNavigation : TechniqueNavigation
{
    /// <summary>
    /// Seconds after which ShouldCastNow fires regardless of range, as long as a target exists.
    /// </summary>
    private const float MAX_ACTIVE_TIME = 15.0f;
    private bool doneSpecialAttack;
    private bool donePostSpecialAttack;
    private com.torvinex.wolf.config.TechniqueGunner technique;
    private float timeTurning;
    private VehicleSubNavigation _vehicleSubNavigation;
    private int numHitsDone;
    private float fireCountdown;
    private float endCountdown;
    private float activeTime;
    private bool reversing;
    private bool drivingThisFrame;
    /// <summary>
    /// Offset from the target's center to the chosen point for location-targeting techniques; it is
    /// added to the cast data, the drive destination and GetTechniqueTarget.
    /// </summary>
    private Vector3 targetOffset;

    public override bool IsComplete() { return numHitsDone >= technique.numHits && endCountdown <= 0; }

    public override void StartTechnique(Vector2 targetPosition, com.torvinex.wolf.config.TechniqueTemplate tech)
    {
        base.StartTechnique(targetPosition, tech);
        technique = tech as com.torvinex.wolf.config.TechniqueGunner;
        _vehicleSubNavigation = new VehicleSubNavigationPathed();
        _vehicleSubNavigation.Init(Entity);
        _vehicleSubNavigation.SetTechnique(tech);

        FindSpecialAttackTarget(targetPosition);
        fireCountdown = technique.delayBeforeFiring;
        endCountdown = technique.delayAfterFiring;

        // FindSpecialAttackTarget set a destination before this offset was computed, so the chosen
        // point is set again directly.
        if (tech.targetsLocation && TargetEntity != null)
        {
            targetOffset = new Vector3(targetPosition.x, targetPosition.y) - TargetEntity.CenterPosition;

            if (_vehicleSubNavigation != null)
            {
                _vehicleSubNavigation.SetTargetPosition(targetPosition);
            }
        }
    }

    public override void EndTechnique()
    {
    }

    public override void Tick(float deltaTime)
    {
        activeTime += deltaTime;
        // The countdowns stop once they pass zero and end slightly negative, which the <= 0 checks
        // accept.
        if (fireCountdown >= 0)
            fireCountdown -= deltaTime;

        // The post-firing delay starts only after every hit has landed.
        if (numHitsDone >= technique.numHits && endCountdown >= 0)
            endCountdown -= deltaTime;

        if (TargetEntity == null)
        {
            FindSpecialAttackTarget(Entity.CenterPosition);
        }

        if (TargetEntity != null)
        {
            DoNavigation(deltaTime);
        }
    }

    protected override void ApplyNavigation(float deltaTime)
    {
        DoNavigation(deltaTime);
    }

    private void DoNavigation(float deltaTime)
    {
        drivingThisFrame = false;

        if (TargetEntity == null || !TargetEntity.Targetable)
        {
            FindSpecialAttackTarget(Entity.CenterPosition);
        }

        // While Busy, nothing happens here: there is no cast and no driving.
        if (!Busy)
        {
            if (ShouldCastNow())
            {
                // When the gunner can cast but the pre-firing delay is still running or all hits
                // are done, it waits in place instead of driving.
                if (fireCountdown <= 0 && numHitsDone < technique.numHits)
                {
                    Entity.Abilities.CastCustomAbility(technique.abilityToCast, CreateCastData(Entity, TargetEntity, TargetEntity.CenterPosition, targetOffset), OnAttackDone);
                }
            }
            else
            {
                drivingThisFrame = true;
                _vehicleSubNavigation.Drive(deltaTime);
                // Travelling reflects whether the position target is still unreached.
                Travelling = !ReachedTargetPosition();
            }
        }
    }

    private bool ShouldCastNow()
    {
        if (TargetEntity != null)
        {
            if ((Entity.Abilities.IsTargetPositionInRangeForAbility(TargetEntity.CenterPosition + targetOffset, technique.abilityToCast, true) &&
                Entity.Abilities.CanCastToTarget(TargetEntity, technique.abilityToCast)) || activeTime > MAX_ACTIVE_TIME)
            {
                return true;
            }
        }
        return false;
    }

    private void OnAttackDone(AbilityState arg1, CastData arg2)
    {
        numHitsDone++;
    }

    void FindSpecialAttackTarget(Vector3 position)
    {
        // A search range of 0 is passed, centered on the given position.
        var target = FindTargetForAbility(technique.abilityToCast, 0, true, position);
        SetTargetEntity(target);
        if (TargetEntity != null)
        {
            Vector3 delta = Entity.CenterPosition - TargetEntity.CenterPosition;
            float dist = delta.magnitude;
            float myRadius = 0;
            if(Entity != null && Entity.Template != null)
                myRadius += Entity.Template.physicalRadius;
            if(TargetEntity.Template != null)
                myRadius += TargetEntity.Template.physicalRadius;    
            // Surface-to-surface distance: the center distance minus both physical radii.
            float realDist = dist - myRadius;     
            if(technique.abilityToCast != null && technique.abilityToCast.range != null && technique.abilityToCast.range.min > realDist)
            {
                // Too close, so the gunner backs off to the middle of the ability's range along
                // the line from the target toward itself. For example, with min 4, max 10, radii
                // totalling 2 and centers 5 apart, realDist is 3 < 4, so the point lands 9 from
                // the target center. reversing then turns the view by 180 degrees.
                float newDist = (technique.abilityToCast.range.min + technique.abilityToCast.range.max) * 0.5f + myRadius;
                delta = delta / dist * newDist;
                targetPosition = TargetEntity.CenterPosition + delta;
                reversing = true;
            }
            else
            {
                targetPosition = TargetEntity.CenterPosition;
            }
            _vehicleSubNavigation.SetTargetPosition(targetPosition + targetOffset);
        }
        
    }

    protected override Vector3 GetProjectedViewPosInternal(float deltaTime)
    {
        // Uses the sub-navigation's projection only on frames that drove; while casting or
        // waiting, the base projection is used.
        if (drivingThisFrame)
        {
            return _vehicleSubNavigation.GetProjectedViewPosition(deltaTime);
        }

        return base.GetProjectedViewPosInternal(deltaTime);
    }

    protected override Quaternion GetProjectedViewOrientationInternal(float deltaTime)
    {
        Quaternion basic = base.GetProjectedViewOrientationInternal(deltaTime);
        if (reversing)
        {
            basic *= Quaternion.Euler(0, 180f, 0);
        }
        return basic;
    }

    public override Nullable<Vector3> GetTechniqueTarget()
    {
        if (TargetEntity != null)
        {
            return TargetEntity.CenterPosition + targetOffset;
        }
        else
        {
            return null;
        }
    }
}
