/*
 * Holds the effects active on one entity in a list sorted by priority, highest first. It ticks the
 * effects, lets them alter outgoing and incoming attacks, and folds their resistances. Events fire
 * when effects are added or removed. When the component is parented, the entity's passive effects
 * are cast on itself with the entity as both source and target, unless world determinism is
 * paused.
 */
using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using Fabric;
using UnityEngine;

public class EntityEffects : EntityComponent
{
    public event Action<EntityEffects, EntityEffect> EffectAdded;
    public event Action<EntityEffects, EntityEffect> EffectRemoved;

    /// <summary>
    /// The order of this list is the order in which the attack modifiers and the resistance folding
    /// below apply.
    /// </summary>
    public readonly List<EntityEffect> List = new List<EntityEffect>();

    public EntityEffects(){}

    public override void SetParent(TileEntity parent)
    {
        base.SetParent(parent);
        var passiveEffs = parent.GetPassiveEffects();
        if (passiveEffs.Count > 0)
        {
            // While determinism is paused, passive effects are not cast here at all.
            if (World.Determinism.Paused)
            {
                Logger.LogCh("tileworld", "Not spawning passive effects as world determinism is off.");
            }
            else
            {
                var castData = new CastData( Entity, Entity, Entity.CenterPosition);
                foreach (var eff in passiveEffs)
                {
                    EffectsCaster.Add(castData, eff);
                }
            }
        }
    }

    public override void Tick(float deltaTime)
    {
        // Walks backwards so that an effect removing itself from List during its own Tick does not
        // shift the effects still waiting to tick.
        for (var i = List.Count - 1; i >= 0; i--)
        {
            List[i].Tick(deltaTime);
        }
    }

    public void AddEffect(EntityEffect effect)
    {
        // A null effect, or an entity that is already removed, is ignored and no event is raised.
        if (effect == null || Entity.IsRemoved)
        {
            return;
        }
        List.Add(effect);
        // Subtracting a from b gives a descending order. For example, priorities 1, 5 and 3 sort
        // to 5, 3, 1. List.Sort is unstable, so effects with equal priority have no guaranteed
        // order.
        List.Sort((a, b) => { return b.Priority - a.Priority; });
        effect.SetParent(Entity);

        TileLogger.Log(this, () => "Gains effect " + effect + " -> " + (effect.EffectTemplate != null ? effect.EffectTemplate.id.ToString() : string.Empty));

        if (EffectAdded != null)
        {
            EffectAdded(this, effect);
        }
    }

    public void RemoveEffect(EntityEffect effect)
    {
        // Removing an effect that is not in the list does nothing: OnRemoved is not called and no
        // event fires.
        if (List.Contains(effect))
        {
            List.Remove(effect);
            effect.OnRemoved();
            TileLogger.Log(this, () => "Lost effect " + effect + " -> " + (effect.EffectTemplate != null ? effect.EffectTemplate.id.ToString() : string.Empty));
            
            
            if (EffectRemoved != null)
            {
                EffectRemoved(this, effect);
            }
        }
    }

    /// <summary>
    /// Counts exact string matches, so a null key counts the effects whose StackKey is null.
    /// </summary>
    public int CountEffectsWithStackKey(string stackKey)
    {
        var count = 0;
        List.ForEach((eff) =>
        {
            if (eff.StackKey == stackKey)
            {
                count ++;
            }
        });
        return count;
    }

    /// <summary>
    /// Picks the active effect with this key that has the least time left, and only ever extends
    /// it. For example, with timeLeft values of 2 and 5 and an effectTime of 4, the first effect is
    /// set to 4 and the method returns true. With an effectTime of 1 nothing changes and it returns
    /// false.
    /// </summary>
    public bool TryRefreshEffectsWithStackKey(string stackKey, float effectTime)
    {
        EntityEffect bestChoice = null;
        
        List.ForEach((eff) =>
        {
            if (eff.StackKey == stackKey && eff.timeLeft > 0)
            {
                if (bestChoice == null || eff.timeLeft < bestChoice.timeLeft)
                {
                    bestChoice = eff;
                }
            }
        });
        
        if (bestChoice != null && bestChoice.timeLeft < effectTime)
        {
            bestChoice.SetTimeLeft(effectTime);
            return true;
        }

        return false;
    }
    
    public void ModifyProduceAttack(AttackData attackData)
    {
        // Each effect, in priority order, may change attackData in place.
        for (int i = 0, ci = List.Count; i < ci; i++ )
        {
            List[i].ProduceAttack(attackData);
        }
    }

    public void ModifyReceiveAttack(AttackData attackData)
    {
        for (int i = 0, ci = List.Count; i < ci; i++)
        {
            List[i].ReceiveAttack(attackData);
        }
    }

    public float GetResistance(string resistType)
    {
        if (string.IsNullOrEmpty(resistType))
        {
            return 0;
        }
        var resistance = 0f;
        for (int i = 0, ci = List.Count; i < ci; i++)
        {
            // Each effect receives the running total and returns a new one, starting from 0, so
            // effect order can change the result.
            resistance = List[i].GetResistance(resistType, resistance);
        }
        // The lambda returns null when the resistance is zero. Otherwise it logs the value as a
        // percentage, so 0.25 appears as "25.00".
        TileLogger.Log(this, () => resistance != 0 ? string.Format("GetResistance to {0} = {1}", resistType, (resistance*100).ToString("0.00")) : null);
        return resistance;
    }
    
    public float GetEffectResistance(string effectStackkey)
    {
        if (String.IsNullOrEmpty(effectStackkey))
        {
            return 0;
        }
        var resistance = 0f;
        for (int i = 0, ci = List.Count; i < ci; i++)
        {
            resistance = List[i].GetEffectResistance(effectStackkey, resistance);
        }
        return resistance;
    }

    public override void OnRemoved()
    {
        // Notifies every effect but leaves them in List and raises no EffectRemoved events.
        for (int i = List.Count, ci = 0; ci < i; ci++)
        {
            List[ci].OnRemoved();
        }
    }
}
