/*
 * Runs a spawner technique: find a target for the technique's ability and, once it is in range and
 * castable, face it and cast the ability at a point distanceFromSpawner along the line toward it.
 * Troops spawned by the parent that the ability lists get an EntityMinion starting at the
 * spawner's center with the technique's speed and activation time. The technique is complete once
 * the cast's finish callback fires; until then each Tick retries.
 */
using System;
using com.torvinex.wolf.config;
using UnityEngine;

public class EntitySpawnerNavigation : TechniqueNavigation
{
    private bool doneSpecialAttack;
    TechniqueSpawner technique;

    public override bool IsComplete()
    {
        return doneSpecialAttack;
    }

    public override void SetParent(TileEntity parent)
    {
        base.SetParent(parent);
        // Subscribed here, but the handler reads technique, which StartTechnique sets.
        parent.OnSpawnedEntity += Parent_OnSpawnedEntity;
    }

    void Parent_OnSpawnedEntity (TileEntity spawned)
    {
        // Only troop templates listed in the ability's spawnTroops get a minion component; other
        // spawns are left alone.
        if (technique.abilityToCast != null && (technique.abilityToCast.spawnTroops.Contains(spawned.TemplateAsTroop)))
        {
            spawned.AddComponent(new EntityMinion()
                                     {
                                         Origin = Entity.CenterPosition,
                                         TravelSpeed = technique.travelSpeed,
                                         ActivationTime = technique.activationTime
                                     });
        }
    }

    public override void StartTechnique(Vector2 targetPos, TechniqueTemplate tech)
    {
        base.StartTechnique(targetPosition, tech);
        technique = tech as TechniqueSpawner;

        FindSpecialAttackTarget(targetPos);
    }

    public override void EndTechnique()
    {
    }

    public override void Tick(float deltaTime)
    {
        ApplyNavigation(deltaTime);
    }

    protected override void ApplyNavigation(float deltaTime)
    {
        // No movement happens here; each call only keeps a target and tries the cast until it
        // finishes.
        if (!doneSpecialAttack)
        {
            //get a new target if can't use primary ability
            if (TargetEntity == null || !TargetEntity.Targetable)
            {
                FindSpecialAttackTarget(Entity.CenterPosition);
            }
            if (TargetEntity != null)
            {
                if (Entity.Abilities.IsTargetInRangeForAbility(TargetEntity, technique.abilityToCast))
                {
                    if (Entity.Abilities.CanCastToTarget(TargetEntity, technique.abilityToCast))
                    {
                        //target enemy
                        Entity.Position.FacePosition(TargetEntity.CenterPosition);
                        Vector3 vecToOpponent = TargetEntity.CenterPosition - Entity.CenterPosition;
                        // The cast point lies distanceFromSpawner along the line to the target:
                        // spawner at (0,0), target at (10,0), distance 3 gives (3,0,0), with z
                        // forced to 0.
                        Vector3 targetPos = Entity.CenterPosition + vecToOpponent.normalized*technique.distanceFromSpawner;
                        targetPos.z = 0;
                        Entity.Abilities.CastCustomAbility(technique.abilityToCast,
                                                           CreateCastData(Entity, TargetEntity, targetPos),
                                                           OnCastFinished);
                    }
                }
            }
        }
    }

    void OnCastFinished(AbilityState ability, CastData cast)
    {
        // Completion waits for the cast to finish, not for it to be issued.
        doneSpecialAttack = true;
    }

    private void FindSpecialAttackTarget(Vector3 position)
    {
        // Scores from the given position and ranks the spawner itself last; targetPosition then
        // becomes the target's center.
        TileEntity target = FindTargetForAbility(technique.abilityToCast, 0, true, position);
        SetTargetEntity(target);
        if (TargetEntity != null)
        {
            targetPosition = TargetEntity.CenterPosition;
        }
    }
}
