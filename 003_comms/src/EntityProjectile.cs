/*
 * Moves a projectile from its start toward a target entity and removes it on arrival, dealing
 * payload damage on removal unless the shot was dodged or missed. Setting a target fixes
 * startPosition, a random aim offset, the first velocity and timeToTarget, and may roll a miss
 * that pushes targetPosition past and beside the target. Each Tick, tracking shots re-aim at the
 * moving target and roll one dodge when close, then step along the start-to-target direction until
 * timeToTarget runs out. Landmines settle near their target point and are removed after
 * landmineExplodeTime. Events let a view follow the travel target, spawn position and removal.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.torvinex.wolf.config;

public class EntityProjectile : EntityNavigation
{
    /// <summary>
    /// A dodge is rolled at most once; once dodged, the shot only drifts and fades.
    /// </summary>
    private bool hasCheckedDodge;
    private bool hasBeenDodged;
    private bool haveTrackedOnce;
    private bool tracking;
    /// <summary>
    /// Set by a miss roll; it stops re-aiming and the payload.
    /// </summary>
    private bool hasMissed;

    //randomised offset
    private Vector3 offset;
    
    //offset set by caster
    private Vector3 targetOffset;

    /// <summary>
    /// Center of the projectile when targeting was set up; movement direction is measured from
    /// here.
    /// </summary>
    public Vector3 startPosition { get; private set; }
    public ProjectileTemplate projTemplate { get; private set; }
    /// <summary>
    /// Counts down in ApplyNavigation; travel ends when it reaches 0.
    /// </summary>
    public float timeToTarget { get; private set; }
    public float initialTimeToTarget { get; private set; }
    private bool atDestination;

    private int mineCheckCount = 0;
    /// <summary>
    /// Landmine arrival radius: 3 units (squared 9) on the first check, 1 unit on later ones.
    /// </summary>
    private float mineDistanceSq = 9;
    /// <summary>
    /// Shared by the landmine fuse and the fade after a dodge.
    /// </summary>
    private float timeAlive = 0;

    public event Action<Vector3> OnUpdateTravelTarget;
    public event Action<Vector3> OnUpdateSpawnPosition;
    public event Action<bool,bool> OnProjectileRemoved;
    
    public Vector3 SpawnPosition { get; private set; }
    public int ShotCount { get; set; }

    /// <summary>
    /// The template is read here, so tracking is known before the zero-length Tick that follows.
    /// </summary>
    public override void SetParent(TileEntity parent)
    {
        base.SetParent(parent);
        projTemplate = Template as ProjectileTemplate;
        tracking = projTemplate.projectileType == ProjectileType.Tracking;

        Tick(0);
    }

    /// <summary>
    /// With probability missChance the aim point moves 5 units further along the flight line and
    /// sideways by a missRadius value; the sideways vector is the flight line crossed with the z
    /// axis, so aiming along +x gives a side of -y, flipped on a coin toss.
    /// </summary>
    private void ConsiderMissing()
    {
        var config = Entity.Template as ProjectileTemplate;
        if (config != null)
        {
            if (World.Random.Range(0,1.0f) < config.missChance)
            {
                hasMissed = true;
                var forward = (targetPosition - Entity.CenterPosition).normalized * 5.0f;
                var up = Vector3.Cross(forward, new Vector3(0, 0, 1)).normalized * World.Random.GetValue(config.missRadius);
                if (World.Random.Range(0,1.0f) < 0.5f)
                {
                    up *= -1;
                }
                targetPosition += forward + up;
            }
        }
    }

    public override void SetTargetEntity(TileEntity value, bool soft = false, bool highPriority = false)
    {
        // highPriority is always passed as false for projectiles.
        base.SetTargetEntity(value, soft, false);
        if (value != null)
        {
            // Order matters: InitTargetting sets startPosition and the aim point that
            // SetStartVelocity measures, and the miss roll comes last, so timeToTarget keeps the
            // unmissed distance.
            InitTargetting();
            SetStartVelocity();
            this.ConsiderMissing();
        }
    }

    public override void Tick(float deltaTime)
    {
        var projectileTemplate = Entity.Template as ProjectileTemplate;

        // Landmines stop at their point and explode after landmineExplodeTime, returning before
        // any tracking logic.
        if (projectileTemplate != null && projectileTemplate.isLandmine) {
            if (!atDestination) {
                Vector3 e = targetPosition - Entity.CenterPosition;
                if (e.sqrMagnitude < (double)this.mineDistanceSq) {
                    this.atDestination = true;
                }
                this.mineCheckCount++;
                if (this.mineCheckCount > 1) {
                    this.mineDistanceSq = 1f;
                }
            }
            if (this.atDestination) {
                this.timeAlive += deltaTime;
                if ((double)this.timeAlive > (double)projectileTemplate.landmineExplodeTime) {
                    this.RemoveProjectile();
                }
                return;
            }
        }
        
        //play animation, but remove once animation completes
        if (hasBeenDodged)
        {
            // A dodged shot keeps drifting by its last step and is removed after 0.5 seconds;
            // hasBeenDodged blocks the payload.
            this.Entity.Position.Translate(this.Velocity);
            this.timeAlive += deltaTime;
            if (this.timeAlive > 0.5f)
            {
                RemoveProjectile();
            }
            return;
        }

        if (TargetEntity != null)
        {
            if (!haveTrackedOnce)
            {
                // Covers a target that was present without prior setup; later ticks take the
                // tracking branch.
                InitTargetting();
                ApplyNavigation(deltaTime);
            }
            else
            {
                if (tracking && !hasMissed)
                {
                    // Tracking re-aims at the target's center plus both offsets each tick; missed
                    // shots keep their shifted point.
                    Vector3 pos = TargetEntity.CenterPosition + offset + targetOffset;
                    UpdateTravelTarget(pos);
                }

                ApplyNavigation(deltaTime);

                if (tracking && !hasMissed)
                {
                    if (!hasCheckedDodge && TargetEntity.CanDodge())
                    {
                        Vector3 targetPos = TargetEntity.CenterPosition;
                        // The dodge roll happens once the target is within 4 units (squared 16)
                        // and able to dodge.
                        if ((targetPos - Entity.CenterPosition).sqrMagnitude < 16)
                        {
                            CheckDodge();
                        }
                    }
                }
                // Travelling turns false when timeToTarget runs out, not on distance.
                if (!Travelling)
                {
                    //prevent up-down bounces when within error margin
                    Position.SetCenterPosition(targetPosition);

                    if (!projectileTemplate.isLandmine)
                    {
                        RemoveProjectile();
                    }
                }
            }
        }
    }
    
    private void CheckDodge()
    {
        hasCheckedDodge = true;
        if (TargetEntity != null && TargetEntity.TryDodge(Entity))
        {
            hasBeenDodged = true;
        }
    }

    private void InitTargetting()
    {
        float dist = -1;
        haveTrackedOnce = true;
        
        //set startPosition
        startPosition = this.CenterPosition;
        
     
        float targetOffsetDist = projTemplate.targetOffset;
        float diffDeg = projTemplate.targetOffsetDegrees;

        
        if (diffDeg > 0)
        {
            dist = Vector3.Distance(this.CenterPosition, TargetEntity.CenterPosition);
            // Converts the spread angle to arc length at the current distance: 10 units at 6
            // degrees adds about 1.05.
            targetOffsetDist += 2 * (float) Math.PI * dist * diffDeg / 360;
        }

        //randomise target position a bit
        if (targetOffsetDist > 0) {
            // The random offset spans a square of plus or minus targetOffsetDist in x and y; with
            // no spread the previous offset is kept.
            offset = new Vector3(World.Random.Range(-targetOffsetDist, targetOffsetDist), World.Random.Range(-targetOffsetDist, targetOffsetDist));                
        }
        
        Vector3 pos = TargetEntity.CenterPosition + offset + targetOffset;
        UpdateTravelTarget(pos);
    }
    
    public override void OnRemoved()
    {
        // apply payload if this shot is not dodged or missed
        if (!hasBeenDodged && !hasMissed)
        {
            // Payload damage goes to the projectile's target at the projectile's own center.
            var ability = Template as ProjectileTemplate;
            if (AbilityCaster.HasDamage(ability.payloadDamage))
            {
                this.Caster.DoDamage(new CastData(Entity, Entity.TargetEntity, Entity.CenterPosition),
                                     ability.payloadDamage, 0.0f);
            }
        }
        //to notify about removal
        if (OnProjectileRemoved != null)
        {
            OnProjectileRemoved.Invoke(this.hasBeenDodged, hasMissed);
        }
    }

    private void SetStartVelocity()
    {
        // A target at the start point never travels.
        Travelling = (targetPosition != startPosition);
        // This capped start Velocity sets the facing and is the drift used if the shot is dodged
        // before its first move.
        Velocity = Vector3.ClampMagnitude(targetPosition - startPosition, WalkSpeed*0.1f);

        Entity.Position.FaceVector(Velocity, true);
        float dist = Vector3.Distance(targetPosition, startPosition);
        // Distance over speed: 12 units at speed 6 gives 2 seconds.
        initialTimeToTarget = timeToTarget = dist / this.WalkSpeed;
    }
    
    protected override void ApplyNavigation(float deltaTime)
    {
        if (Travelling)
        {
            this.timeToTarget -= deltaTime;
            Travelling = timeToTarget > 0;
            // Steps toward targetPosition along the line from startPosition, at most WalkSpeed
            // times deltaTime; the final step still moves even when Travelling has just turned
            // false.
            Velocity = Vector3.ClampMagnitude(targetPosition - startPosition, WalkSpeed * deltaTime);
            Position.Translate(Velocity);
        }
    }
    
    public override void PopulateViewComponents(GameObject go)
    {
        go.AddComponent<ProjectileViewComponent>();
    }

    private void UpdateTravelTarget(Vector3 newPos)
    {
        // SetTravelTarget sets Travelling true again, so for tracking shots only the timeToTarget
        // check ends travel.
        SetTravelTarget(newPos);
        if (OnUpdateTravelTarget != null)
        {
            OnUpdateTravelTarget.Invoke(newPos);
        }
    }
    
    public void SetSpawnPosition(Vector3 newPos)
    {
        // Stored and announced only; movement never reads it.
        SpawnPosition = newPos;
        if (OnUpdateSpawnPosition != null)
        {
            OnUpdateSpawnPosition.Invoke(newPos);
        }
    }

    public void SetTargetOffset(Vector3 targetOffset)
    {
        // Added to the aim point at setup and on every re-aim.
        this.targetOffset = targetOffset;
    }

    private void RemoveProjectile()
    {
        // Health is zeroed before removal.
        Entity.Status.SetHealth(0);
        Entity.Remove();
    }
}
