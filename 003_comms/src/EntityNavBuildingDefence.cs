/*
 * Lets a defensive building pick targets without moving. It searches again only when its current
 * target is lost, untargetable or out of range, and it spaces searches with a random delay.
 */
using System;
using System.Runtime;
using com.torvinex.wolf.config;
using UnityEngine;


public class EntityNavBuildingDefence : EntityNavigation
{
    private float delayLeft;

    public override void SetParent(TileEntity parent)
    {
        base.SetParent(parent);
        if (World.Setup.IsPeaceful)
        {
            // In a peaceful setup the busy lock makes Tick return early while it is held, so no
            // targets are sought.
            Status.AddBusyLocker(this);
        }
    }

    public override void Tick(float deltaTime)
    {
        if(Busy || Abilities.PrimaryAbility == null)
        {
            return;
        }

        base.Tick(deltaTime);
        if(World.Owners.GetEnemyEntitiesCount(AssumedOwner) > 0)
        {
            delayLeft -= deltaTime;
            if(delayLeft <= 0)
            {
                TileEntity currentTarget = TargetEntity;
                if (currentTarget == null ||
                    !currentTarget.Targetable ||
                    !Abilities.IsTargetInRangeForAbility(currentTarget, Abilities.PrimaryAbility, false))
                {
                    // Searches only when the tile grid allows one this cycle; the random 0.2 to
                    // 1.0 second delay is set only when a search actually runs.
                    if(Tiles.HasCycleToSearchEntity())
                    {
                        delayLeft = World.Random.Range(0.2f,1.0f);
                        FindAndSetTarget();
                    }
                }
            }
        }
    }

    protected void FindAndSetTarget()
    {
        var ability = Abilities.PrimaryAbility;
        var preferences = PrimaryPreferences;
        bool hasPreference = preferences.Count > 0;
        TileEntity bestEntity = null;
        float bestDistance = float.MaxValue;
        Tiles.ForEachEntityInRange(this.CenterPosition, ability.range, (TileEntity other, float distance) =>
        {
            float threat = other.Status.Threat;
            // Entities with zero threat are skipped. For the rest, the lower score wins: distance
            // minus a quarter of the threat, minus 100 for a preferred target. For example, 8
            // units away with threat 4 scores 7, or -93 if preferred, so at equal threat a
            // preferred target beats an unpreferred one up to 100 units closer.
            if(threat != 0f && Entity.Abilities.CanCastToTarget(other, ability))
            {
                distance -= threat * 0.25f;
                if(hasPreference && TargetMatchesPreference(other, preferences))
                {
                    distance -= 100;
                }
                if(distance < bestDistance)
                {
                    bestEntity = other;
                    bestDistance = distance;
                }
            }
            return true;
        }, true, Entity.Position.PhysicalRadius);
        // Paired with the HasCycleToSearchEntity check in Tick.
        Tiles.SearchedEntity();
        SetTargetEntity(bestEntity);
    }

}
