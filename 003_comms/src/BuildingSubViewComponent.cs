/*
 * Drives a building model's legacy Animation clips and its Animator in response to the tile
 * entity's state. Start subscribes BuildingAttacked to the entity's ReceivedAttack event, and
 * OnDestroy removes that handler. Each attack sets the Animator's damage trigger and health ratio.
 * Callers invoke PlayAnimation repeatedly. A clip started with randomTime is held frozen until a
 * random delay has passed, and a later call resumes it. Animation starts and stops are reported
 * through the shared AnimationEventHook.
 */
using com.torvinex.wolf.config;
using UnityEngine;

public class BuildingSubViewComponent : MonoBehaviour
{

    private const string DAMAGE_RECEIVED_TRIGGER = "DamageReceived";
    private const string HEALTH_RATIO_PARAMETER = "HealthRatio";
    private const float MAX_WAIT_IN_SECONDS = 5.0f;

    public Transform TurretNode;
    public VFXNodeHolder VFXNodeHolder;
    public TileEntity Entity;
    private Animation modelAnimation;
    private Animator animator;

    /// <summary>
    /// IdleStartTime and IdleForTime are in milliseconds from ServerTime. They are set when a clip
    /// starts with randomTime and read by later PlayAnimation calls.
    /// </summary>
    private long IdleStartTime;
    private long IdleForTime;
    /// <summary>
    /// Speed to restore once the random idle delay has elapsed.
    /// </summary>
    private float originalSpeed;
    private AnimationEventHook animationEventHook;

    private void Awake()
    {
        modelAnimation = GetComponent<Animation>();
        animator = GetComponentInChildren<Animator>();
        if (animator != null)
        {
            animator.logWarnings = false;
        }

        animationEventHook = AnimationEventHook.GetOrCreate(gameObject);
    }

    void Start()
    {
        if (Entity != null)
        {
            Entity.Status.ReceivedAttack += BuildingAttacked;
        }
    }

    private void OnDestroy()
    {
        if (Entity != null)
        {
            Entity.Status.ReceivedAttack -= BuildingAttacked;
        }
    }

    private void BuildingAttacked(EntityStatus obj, AttackData data)
    {
        // Unity's bool conversion is false for a destroyed component, so an event that reaches a
        // destroyed object does nothing.
        if (this && animator)
        {
            animator.SetTrigger(DAMAGE_RECEIVED_TRIGGER);
            animator.SetFloat(HEALTH_RATIO_PARAMETER, Entity.Status.HealthRatio);
        }
    }

    public bool IsPlayingAnimation(string animationId)
    {
        if (modelAnimation != null)
        {
            AnimationState animationState = modelAnimation[animationId];
            if (animationState != null)
            {
                return modelAnimation.IsPlaying(animationId);
            }
        }
        return false;
    }

    public bool PlayAnimation(string animationId, WrapMode wrapMode, bool randomTime, AbilityTemplate ability = null)
    {
        if (Entity != null && Entity.Building != null)
        {
            // A building under construction or upgrade stops its clip and reports failure.
            if (Entity.Building.BeingUpgraded || Entity.Building.BeingBuilt)
            {
                StopAnimation();
                return false;
            }
        }

        bool isSuccesful = false;
        if (modelAnimation != null)
        {
            AnimationState animationState = modelAnimation[animationId];
            if (animationState != null)
            {
                if (modelAnimation.IsPlaying(animationId) == false)
                {
                    if (randomTime)
                    {
                        originalSpeed = animationState.normalizedSpeed;
                        // Holding normalizedSpeed at zero keeps the clip at its first frame. A
                        // roll of 2.3 seconds gives an idle time of 2300 ms.
                        animationState.normalizedSpeed = 0;
                        IdleForTime = (long)(Entity.World.UnSyncedRandom.Range(0f, 5.0f) * 1000);
                        IdleStartTime = ServerTime.Instance.GetCurrentTimeLong();
                    }

                    animationState.wrapMode = wrapMode;

                    if(ability != null)
                    {
                        if(ability.animationSpeed != 0f)
                        {
                            // A zero animationSpeed leaves the clip's current speed unchanged.
                            animationState.speed = ability.animationSpeed;
                        }
                    }

                    modelAnimation.Play(animationId);
                    animationEventHook.TriggerAnimationStarted(animationId);
                }
                else if (modelAnimation.IsPlaying(animationId) && animationState.normalizedSpeed == 0)
                {

                    // With a start at 10000 ms and an idle time of 2300 ms, a call at 12400 ms
                    // gives 2400 > 2300, so the clip resumes.
                    long currentTime = ServerTime.Instance.GetCurrentTimeLong();
                    long PassedTime = currentTime - IdleStartTime;
                    if (PassedTime > IdleForTime)
                    {
                        animationState.normalizedSpeed = originalSpeed;
                    }
                }

                // Returns true whenever the clip exists, even if it was already playing.
                isSuccesful = true;
            }
        }

        return isSuccesful;
    }

    public void StopAnimation()
    {
        if (modelAnimation != null)
        {
            if (modelAnimation.isPlaying)
            {
                // A playing "Attack" clip is never interrupted here.
                if (modelAnimation.IsPlaying("Attack") == false)
                {
                    modelAnimation.Stop();
                    animationEventHook.TriggerAnimationStopped();
                }
            }
        }
    }
}
