/*
 * Casts a healing ability on a series of targets without moving. Each finished cast records its
 * target so that later searches skip it, and the technique completes after maxNumCasts casts and
 * the post-cast delay.
 */
using System.Collections.Generic;
using UnityEngine;

public class EntityHealerNavigation : TechniqueNavigation
{
    private int castsDone;
    private com.torvinex.wolf.config.TechniqueHealer technique;
    /// <summary>
    /// Targets already cast on; the list is passed to FindTargetForAbility so the same entity is
    /// not picked twice.
    /// </summary>
    private List<TileEntity> targetsCast;
    private float startCountdown;
    private float endCountdown;

    public override bool IsComplete() { return castsDone >= technique.maxNumCasts && endCountdown <= 0; }

    public override void StartTechnique(Vector2 targetPos, com.torvinex.wolf.config.TechniqueTemplate tech)
    {
        base.StartTechnique(targetPosition, tech);
        targetsCast = new List<TileEntity>();
        technique = tech as com.torvinex.wolf.config.TechniqueHealer;
        FindSpecialAttackTarget(targetPos);
        startCountdown = technique.delayBeforeSpawning;
        endCountdown = technique.delayAfterSpawning;
    }

    public override void EndTechnique()
    {
    }

    public override void Tick(float deltaTime)
    {
        if (startCountdown >= 0)
            startCountdown -= deltaTime;

        if (castsDone >= technique.maxNumCasts && endCountdown >= 0)
            endCountdown -= deltaTime;
        ApplyNavigation(deltaTime);
    }

    protected override void ApplyNavigation(float deltaTime)
    {
        if (!Busy)
        {
            if (TargetEntity == null || !TargetEntity.Targetable)
            {
                FindSpecialAttackTarget(Entity.CenterPosition);
                // A failed search also counts as a cast, so with no targets left the technique
                // still runs out of casts and completes.
                if (TargetEntity == null)
                    castsDone++;
            }
            // Casting waits for the start delay and stops once maxNumCasts is reached; range is
            // checked, but the healer is never moved toward the target.
            if (TargetEntity != null && Entity.Abilities.IsTargetInRangeForAbility(TargetEntity, technique.abilityToCast, true)
                && Entity.Abilities.CanCastToTarget(TargetEntity, technique.abilityToCast)
                && startCountdown <= 0 && castsDone < technique.maxNumCasts)
            {
                Entity.Abilities.CastCustomAbility(technique.abilityToCast, new CastData(Entity, TargetEntity, TargetEntity.CenterPosition), OnCastFinished);
            }
        }
    }

    private void OnCastFinished(AbilityState ability, CastData cast)
    {
        targetsCast.Add(cast.Target);
        castsDone++;
        // Clears the target before searching, so the next pick comes from the updated exclusion
        // list.
        SetTargetEntity(null);
        FindSpecialAttackTarget(Entity.CenterPosition);
    }

    void FindSpecialAttackTarget(Vector3 position)
    {
        SetTargetEntity(FindTargetForAbility(technique.abilityToCast, 0, true, position, targetsCast));
        if (TargetEntity != null)
            targetPosition = TargetEntity.CenterPosition;
    }
}
