/*
 * Holds an entity's movement and targeting state: a current target entity, a travel target
 * position and a per-step Velocity. ApplyNavigation derives that Velocity by clamping the step
 * toward targetPosition to WalkSpeed times deltaTime. SetTravelTarget and StopTravelling flip
 * Travelling, whose setter queues a travel animation on start and pops it on stop, so
 * travelAnimationStack exists only while moving. Target search scores each world entity with
 * nonzero threat that the ability can be cast at, and favours near, high-threat, preference-tagged
 * and, with a damage bias, hurt ones. FindTarget tries the best ability first, then the rest, and
 * the view methods project position and facing between ticks.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using com.torvinex.wolf.config;

public class EntityNavigation : EntityComponent
{
    /// <summary>
    /// Scales Template.speed in WalkSpeed; 1 keeps the template speed, 0.5 halves it.
    /// </summary>
    public float WalkSpeedMultiplier = 1.0f;

    protected TileEntity _targetEntity;

    /// <summary>
    /// When non-null this list wins in PrimaryPreferences even if empty, while FindTargetForAbility
    /// only uses Navigation.OverridePreferences when it has at least one entry.
    /// </summary>
    protected List<String> _overridePreferences;
    //whether current target was set on-demand by an ability
    private bool highPrioTarget;

    public EntityNavigation()
    {
    }

    /// <summary>
    /// Read-only here; every change goes through SetTargetEntity so the high-priority flag stays in
    /// step with the target.
    /// </summary>
    public override TileEntity TargetEntity
    {
        get { return _targetEntity; }
    }

    public Vector3 Velocity { get; protected set; }

    /// <summary>
    /// Divides the per-step Velocity by the fixed constant, so a step of 0.2 units reads as about 3
    /// units per second.
    /// </summary>
    public Vector3 VelocityAsUnitsPerSecond
    {
        get { return Velocity / 0.06666667f; }
    }

    public ICollection<String> PrimaryPreferences
    {
        get
        {
            // 1. Check for target override
            return _overridePreferences ?? (Abilities != null && Abilities.PrimaryAbility != null ? Abilities.PrimaryAbility.preferences : null);
        }
    }
    
    //hook for non-standard navigations that don't maintain speed in either Velocity or targetPosition property
    public float CalculateSpeedInUnitsPerSecond()
    {
        // Reports 0 whenever Travelling is false, even if Velocity was left nonzero, for example
        // by SetVelocity.
        return (Travelling) ? VelocityAsUnitsPerSecond.magnitude : 0;
    }
    
    /// <summary>
    /// Assigning the same target is a no-op and keeps the old priority flag. A soft request is
    /// refused only while the current target is high priority and the primary ability can still be
    /// cast at it; a non-soft request always replaces.
    /// </summary>
    public virtual void SetTargetEntity(TileEntity value, bool soft = false, bool highPriority = false)
    {
        if (_targetEntity != value)
        {
            //a high-priority target can't be overriden unless the ability cast wasn't executed
            if (soft && highPrioTarget && Abilities.CanCastToTarget(_targetEntity, this.Abilities.PrimaryAbility))
            {
                return;
            }
            _targetEntity = value;
            
            // Every replacement rewrites the flag, so a later normal assignment drops the
            // protection of a high-priority target.
            highPrioTarget = highPriority;
        }
    }

    public bool IsCurrentTargetHighPriority()
    {
        return highPrioTarget;
    }

    public List<String> OverridePreferences
    {
        get { return _overridePreferences; }
        set
        {
            _overridePreferences = value;
            // Runs after the field is set so overrides see the new list; the base hook does
            // nothing.
            OnPreferenceOverrideChanged();
        }
    }

    protected virtual void OnPreferenceOverrideChanged() { }

    public Vector3 targetPosition { get; protected set; }
    
    public virtual void SetTravelTarget(Vector3 v)
    {
        // Set before targetPosition; the Travelling setter queues the travel animation.
        Travelling = true;
        targetPosition = v;
        
        // The entity turns toward the new point at once, before any movement step.
        this.Position.FacePosition(targetPosition);

        TileLogger.LogNav(this, () => "SetTravelTarget " + v);
    }
    
    public void StopTravelling()
    {
        Travelling = false;
        TileLogger.LogNav(this, () => "StopTravelling");
    }
    
    public virtual bool Travelling
    {
        get
        {
            return _travelling;
        }
        // Runs on every assignment, including true over true, because ApplyNavigation writes
        // Travelling each step; QueueTravelAnimation ignores repeat starts, and stopping pops the
        // stack once and nulls it, so repeated false does nothing.
        set
        {
            _travelling = value;
            if (value)
            {
                QueueTravelAnimation();
            }
            else if (travelAnimationStack != null)
            {
                travelAnimationStack.Pop();
                travelAnimationStack = null;
            }
        }
    }

    protected EntityAnimationStack travelAnimationStack = null;
    private bool _travelling;

    public virtual bool ShoudlHideOverlay()
    {
        return false;
    }

    protected virtual TroopAnimationGroup GetAnimationGroup()
    {
        // Returns the troop template's common animation group, or null when the entity is not a
        // troop or has no group.
        return (TemplateAsTroop != null && ConfigUtils.GetCommonAnimationGroup(TemplateAsTroop) != null ) ? ConfigUtils.GetCommonAnimationGroup(TemplateAsTroop) : null;
    }

    /// <summary>
    /// Nothing is queued when there is no group or no travelBattle template; playback speed stays 0
    /// when the troop template has no view.
    /// </summary>
    protected virtual void QueueTravelAnimation()
    {
        var group = GetAnimationGroup();
        if (group == null)
        {
            return;
        }

        TroopAnimationTemplate template = null;
        if (group.travelBattle != null)
        {
            template = group.travelBattle;
        }

        float spd = 0.0f;
        
        if ( Entity.TemplateAsTroop.view != null )
            spd = Entity.TemplateAsTroop.view.walkPlaybackSpeedBattle;

        // The stack check keeps one travel animation per journey however often Travelling is set
        // to true.
        if (travelAnimationStack == null && template != null)
        {
            travelAnimationStack = Status.QueueAnimation(template, spd);
        }
    }

    public virtual bool ReachedTargetPosition()
    {
        // Arrival radius is PhysicalRadius clamped into 0.1 to 0.5; a radius of 2 uses 0.5, a
        // radius of 0.05 uses 0.1.
        return Position.IsInRange(targetPosition, Mathf.Clamp(Position.PhysicalRadius, 0.1f, 0.5f));
    }

    protected virtual void ApplyNavigation(float deltaTime)
    {
        if (Travelling)
        {
            // With WalkSpeed 3 and deltaTime 0.1 a step is at most 0.3; if only 0.2 remains, the
            // full remaining vector is used so the entity lands on the point.
            Velocity = Vector3.ClampMagnitude(targetPosition - Position.Center, WalkSpeed * deltaTime);
            Position.Translate(Velocity);
            // Travel ends once within the arrival radius, which also pops the travel animation.
            Travelling = !ReachedTargetPosition();
        }
        else
        {
            // Idle entities keep a zero Velocity so speed readings and projections see no motion.
            this.Velocity = Vector3.zero;
        }
    }
    public Vector3 GetProjectedViewPosition()
    {
        float deltaTime = Entity.GetViewTimeSinceFrame();
        return GetProjectedViewPosInternal(deltaTime);
    }

    protected virtual Vector3 GetProjectedViewPosInternal(float deltaTime)
    {
        // Extrapolates one partial step with the same clamp as ApplyNavigation; when busy or idle
        // the current center is shown.
        if (Travelling && !Busy)
        {
            Vector3 velocity = Vector3.ClampMagnitude(targetPosition - Position.Center, WalkSpeed * deltaTime);
            return TileViewUtils.ModelToView(CenterPosition + velocity);
        }
        return TileViewUtils.ModelToView(CenterPosition);
    }

    public Quaternion GetProjectedViewOrientation()
    {
        float deltaTime = Entity.GetViewTimeSinceFrame();
        return GetProjectedViewOrientationInternal(deltaTime);
    }

    /// <summary>
    /// The Slerp fraction is deltaTime over the world tick length, so halfway through a tick the
    /// view is turned halfway from the last facing to the current one.
    /// </summary>
    protected virtual Quaternion GetProjectedViewOrientationInternal(float deltaTime)
    {
        Vector3 oldFacing = TileViewUtils.ModelToView(Position.LastFacing);
        Vector3 newFacing = TileViewUtils.ModelToView(Position.Facing);

        Quaternion quat;
        if (oldFacing != Vector3.zero)
        {
            Quaternion oldQuat = Quaternion.LookRotation(oldFacing);
            if (newFacing != Vector3.zero )
            {
                Quaternion newQuat = Quaternion.LookRotation(newFacing);
                quat = Quaternion.Slerp(oldQuat, newQuat,
                                               deltaTime/TileWorld.Primary.TickDeltaTime);
            }
            else
            {
                // With a previous facing but no current one, an all-zero quaternion is returned,
                // not a rotation.
                quat = new Quaternion(0, 0, 0, 0);
            }
               
        }
        else  if (newFacing != Vector3.zero)
        {
            quat = Quaternion.LookRotation(newFacing);
        }
        else
        {
            quat = new Quaternion(0, 0, 0, 0);
        }

        return quat;
    }

    public virtual float WalkSpeed
    {
        get { return Template.speed*WalkSpeedMultiplier; }
    }

    public virtual void NearbyObstacleDestroyed(TileEntity entity, float distance)
    {
    }

    /// <summary>
    /// Uses the best ability for now first; if it gives no target, each other ability is tried in
    /// GetAbilities order until one does, else null.
    /// </summary>
    public virtual TileEntity FindTarget()
    {
        int index = 0;

        //try primary ability
        var primaryAbility = Abilities.GetBestAbilityToUseRightNow();
        TileEntity target = FindTargetForAbility(primaryAbility);
        List<AbilityTemplate> abilities = Entity.GetAbilities();
        //try all other abilities, in priority order
        while (Entity != null && Entity.Template != null && target == null && index < abilities.Count )
        {
            var ability = abilities[index];
            if (ability != primaryAbility)
            {
                target = FindTargetForAbility(ability);
            }
            index++;
        }
        return target;
    }
    
    public virtual void FindAndSetTargetNav()
    {
        // Non-soft, so it replaces even a high-priority target and clears that flag.
        SetTargetEntity(FindTarget(), false);
    }
    
    /// <summary>
    /// Lower score wins. lookAhead shifts the test point along the current direction of motion,
    /// focusPosition replaces the test point entirely, toExclude skips listed entities,
    /// overrideRangeSq filters on the threat-adjusted score, and deprioritiseSelf adds 100000 to
    /// the entity's own score.
    /// </summary>
    public TileEntity FindTargetForAbility(AbilityTemplate ability, 
                                                  float lookAhead = 0.0f, 
                                                  bool deprioritiseSelf = false, 
                                                  Vector3? focusPosition = null,
                                                  List<TileEntity> toExclude = null,
                                                    float overrideRangeSq = -1
                                                 )
    {
        if (ability == null)
        {
            return null;
        }

        // 1. Check for target override
        ICollection<String> preferences = ability.preferences;
        if (Navigation != null && Navigation.OverridePreferences != null && Navigation.OverridePreferences.Count > 0)
        {
            preferences = Navigation.OverridePreferences;
        }
        
        var hasPreferences = (preferences != null && preferences.Count > 0);
                
        //find a target from an enemy troop
        TileEntity currentTarget = null;
        // Starting at float.MaxValue lets the first eligible entity always be taken.
        float currentSqDistance = float.MaxValue;
        Vector3 testPos = this.Position.Center;
        
        if (lookAhead != 0)
        {
            testPos += Velocity.normalized*lookAhead;
        }
        
        TileEntity entity;
        
        var entities = World.Entities.Entities;
        // Walks backwards; since only a strictly lower score replaces, on a tie the entity with
        // the highest index wins.
        for (int i = entities.Count -1; i >= 0; i--)
        {
            entity = entities[i];
            float threat = entity.Status.Threat;
            //return no target if we can't cast
            if (threat != 0 && Entity.Abilities.CanCastToTarget(entity, ability))
            {
                if (toExclude != null && toExclude.Contains(entity))
                {
                    continue;
                }
                
                // Squared distance minus a quarter of the threat: at distance 4 with threat 20 the
                // score is 16 - 5 = 11.
                float sqDist = (testPos - entity.CenterPosition).sqrMagnitude - (threat * 0.25f);
                if (focusPosition != null)
                {
                    sqDist = ((Vector3)focusPosition - entity.CenterPosition).sqrMagnitude - (threat * 0.25f);
                }
                // The range test uses the threat-adjusted score, so high threat can bring a
                // farther entity inside the range.
                if (overrideRangeSq > 0 && sqDist > overrideRangeSq)
                {
                    continue;
                }
                if (hasPreferences && TargetMatchesPreference(entity, preferences))
                {
                    // The 100000 bonus puts any preferred entity ahead of non-preferred ones
                    // unless it is over about 316 units farther.
                    sqDist -= 100000;
                }
                
                if (deprioritiseSelf && entity == this.Entity)
                {
                    sqDist += 100000;
                }

                if (ability.damagedTargetBias > 0)
                {
                    // With a damage bias the score moves to plain distance units; the sign is kept
                    // so a negative score still compares in order.
                    sqDist = sqDist < 0 ? -(float)Math.Sqrt( -sqDist ) : (float)Math.Sqrt( sqDist );
                    // A target at full health gives a bonus of 0 and is skipped outright; at half
                    // health the bonus is 0.75, so a bias of 4 lowers the score by 3.
                    float healthBonus = 1 - (entity.Status.HealthRatio * entity.Status.HealthRatio);
                    if ( healthBonus <= 0)
                    {
                        continue;
                    }
                    sqDist -= (healthBonus*ability.damagedTargetBias);
                }
                
                if (sqDist < currentSqDistance)
                {
                    currentTarget = entity;
                    currentSqDistance = sqDist;
                }
            }
        }
        return currentTarget;
    }

    public bool TargetMatchesPreference(TileEntity target, ICollection<String> preferences)
    {
        // One shared tag is enough to count as a match.
        return target.HasAnyOptionalTag(preferences);
    }

    protected void AnnounceWhenAttackedByTroop()
    {
        // Removing first keeps a single subscription however often this is called.
        Status.ReceivedAttack -= HandleReceivedAttack;
        Status.ReceivedAttack += HandleReceivedAttack;
    }

    private void HandleReceivedAttack(EntityStatus status, AttackData attack)
    {
        OnReceivedAttack(status, attack);
    }

    protected virtual void OnReceivedAttack(EntityStatus status, AttackData attack) { }


    public override void OnRemoved()
    {
        base.OnRemoved();
        // Unsubscribes on removal so the status no longer calls back into this component.
        Status.ReceivedAttack -= HandleReceivedAttack;
    }

    protected virtual void RenderDebugPath(List<Vector3> path)
    {
    }
    
    protected virtual void RenderDebugPath(List<Vector2> path)
    {
    }

    public void SetVelocity(Vector3 vel)
    {
        // Sets Velocity without moving the entity; the next ApplyNavigation overwrites it.
        this.Velocity = vel;
    }
    
    public virtual void ResetNavigation() {}

    public virtual bool IsTargetable()
    {
        return true;
    }

    public virtual TileEntity PredictTargetForUi()
    {
        // Runs the same search as FindTarget but leaves the current target untouched.
        return FindTarget();
    }

    public virtual void CelebrateEndOfBattle()
    {

    }

    public bool IsEngagedInTroopOnTroop()
    {
        // True only when both this entity and its target are troops and their owners differ.
        if (Entity.TemplateAsTroop != null && TargetEntity != null)
        {
            if (TargetEntity.Owner != Entity.Owner && TargetEntity.TemplateAsTroop != null)
            {
                return true;
            }
        }
        return false;
    }
}
