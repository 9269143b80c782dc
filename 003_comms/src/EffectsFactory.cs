/*
 * Turns an effect template into effect objects on a target entity. Add checks the stack limit,
 * then rolls against the target's resistance, and only then builds effects; AddAndReturnList
 * builds them with the stack check alone. AddEffects creates one effect per sub-config the
 * template sets, some gated by CanApply. It passes each through a shared step that applies the
 * caster chain's damage multipliers, attaches the cast data, adds the effect to the target and
 * scales its duration.
 */
using System.Collections.Generic;
using UnityEngine;
using com.torvinex.wolf.config;


public class EffectsFactory : TileWorldComponent
{
    public List<EntityEffect> SelfCast(TileEntity entity, EffectTemplate effTemplate)
    {
        // Uses the entity for both entity arguments of CastData and its own center as the
        // position.
        return Add(new CastData(entity, entity, entity.CenterPosition), effTemplate);
    }

    /// <summary>
    /// Returns null when the template is null, the stack is full or the effect is resisted; a true
    /// Chance roll means resisted, and only a log line results.
    /// </summary>
    public List<EntityEffect> Add(CastData castData, EffectTemplate effTemplate)
    {
        if (effTemplate != null
            && !TryRefreshStack(castData.Target.Effects, effTemplate))
        {
            float resistance = castData.Target.Effects.GetResistance(effTemplate.resistibleType);
            if (!World.Random.Chance(resistance))
            {
                return AddAndReturnList(castData, effTemplate);
            }
            else
            {
                TileLogger.Log(castData.Target, () => $"Apply effect '{effTemplate.id}' was resisted due to resistance {effTemplate.resistibleType} = {resistance}");
            }
        }

        return null;
    }

    /// <summary>
    /// Skips the resistance roll but still applies the stack check. Returns an empty list rather
    /// than null when nothing is added, and the list can also be empty when no sub-effect applies.
    /// </summary>
    public List<EntityEffect> AddAndReturnList(CastData castData, EffectTemplate effTemplate)
    {
        List<EntityEffect> addedEffects = new List<EntityEffect>();
        if (effTemplate != null
            && !TryRefreshStack(castData.Target.Effects, effTemplate))
        {
            AddEffects(castData, effTemplate, addedEffects);
        }

        return addedEffects;
    }

    /// <summary>
    /// Returns true, blocking a new effect, once the target already holds at least stacks effects
    /// with this stack key; those effects are refreshed with a re-rolled time when effectTime has a
    /// range. With stacks 3 and three active effects, none is added and the three are refreshed. A
    /// template without a stack key is never blocked.
    /// </summary>
    private bool TryRefreshStack(EntityEffects targetStatus, EffectTemplate effTemplate)
    {
        if (!string.IsNullOrEmpty(effTemplate.stackKey))
        {
            int stackCount = targetStatus.CountEffectsWithStackKey(effTemplate.stackKey);
            if (stackCount >= effTemplate.stacks)
            {
                bool refreshed = false;
                if (ConfigUtils.HasRange(effTemplate.effectTime))
                {
                    var effectTime = World.Random.GetValue(effTemplate.effectTime);
                    refreshed = targetStatus.TryRefreshEffectsWithStackKey(effTemplate.stackKey, effectTime);
                }

                if (refreshed)
                {
                    TileLogger.Log(targetStatus, () => $"Refreshed effect stack for {effTemplate.stackKey} (stacks={stackCount}) due to {effTemplate.id}");
                }
                else
                {
                    TileLogger.Log(targetStatus, () => $"Fully stacked for {effTemplate.id} ({effTemplate.stackKey}) stacks = {stackCount}");
                }

                return true;
            }
        }

        return false;
    }

    void AddEffects(CastData castData, EffectTemplate effTemplate, List<EntityEffect> output = null)
    {
        // Order matters here: the damage multiplier and CastData are set before the effect joins
        // the target, and the duration multipliers afterwards, scaling whatever timeLeft the
        // effect has by then.
        System.Action<EntityEffect> processEffect = (effect) =>
        {
            ModifyEffectForCaster(castData, effect);

            effect.CastData = castData;
            castData.Target.Effects.AddEffect(effect);

            if (output != null)
            {
                output.Add(effect);
            }

            // Extend time left if set on caster or caster's owner
            if (castData.Producer != null)
            {
                // The two multipliers compound: a producer at 1.5 and its parent at 2 turn a time
                // of 4 into 12. Only the direct parent counts here, unlike the damage walk.
                if (castData.Producer.Template.durationMultiplier != 1f)
                    effect.SetTimeLeft(effect.timeLeft * castData.Producer.Template.durationMultiplier);
                if (castData.Producer.ParentEntity != null && castData.Producer.ParentEntity.Template.durationMultiplier != 1f)
                    effect.SetTimeLeft(effect.timeLeft * castData.Producer.ParentEntity.Template.durationMultiplier);
            }
        };

        // Each sub-config that is set yields its own effect, so one template can add several;
        // stun, speed, switch-owner and preference effects are skipped when CanApply rejects the
        // cast.
        if (effTemplate.tickingEffect != null)
        {
            processEffect(new EntityTickerEffect(effTemplate));
        }

        if (effTemplate.stunEffect != null
            && EntityStunEffect.CanApply(castData))
        {
            processEffect(new EntityStunEffect(effTemplate));
        }

        if (effTemplate.speedEffect != null
            && EntitySpeedEffect.CanApply(castData))
        {
            processEffect(new EntitySpeedEffect(effTemplate));
        }

        if (effTemplate.resistEffect != null)
        {
            processEffect(new EntityResistEffect(effTemplate));
        }

        if (effTemplate.dmgProductionModifier != null)
        {
            processEffect(new EntityDmgModifierEffect(effTemplate, effTemplate.dmgProductionModifier, null));
        }

        if (effTemplate.dmgReceivingModifier != null)
        {
            processEffect(new EntityDmgModifierEffect(effTemplate, null, effTemplate.dmgReceivingModifier));
        }

        if (effTemplate.areaEffect != null)
        {
            processEffect(new EntityAreaEffect(effTemplate));
        }

        if (effTemplate.switchOwnerEffect != null
            && SwitchOwnerEffect.CanApply(castData))
        {
            processEffect(new SwitchOwnerEffect(effTemplate));
        }

        if (effTemplate.preferenceEffect != null
            && EntityPreferenceEffect.CanApply(castData))
        {
            processEffect(new EntityPreferenceEffect(effTemplate));
        }

        if (effTemplate.abilityOnDestroyEffect != null)
        {
            processEffect(new EntityAbilityOnDestroyEffect(effTemplate));
        }

        if (effTemplate.elementalEffect != null)
        {
            processEffect(new EntityElementalEffect(effTemplate));
        }

        if (effTemplate.timedAbilityEffect != null)
        {
            processEffect(new EntityTimedAbilityEffect(effTemplate));
        }

        if (effTemplate.abilityOnHealthEffect != null)
        {
            processEffect(new EntityAbilityOnHealthEffect(effTemplate));
        }

        if (effTemplate.modifyTagEffect != null)
        {
            processEffect(new EntityModifyTagEffect(effTemplate));
        }

        if (effTemplate.reflectDmgEffect != null)
        {
            processEffect(new EntityReflectDmgEffect(effTemplate));
        }

        if (effTemplate.sleepingGuardEffect != null)
        {
            processEffect(new EntitySleepingGuardEffect(effTemplate));
        }

        if (effTemplate.disruptEffect != null)
        {
            processEffect(new EntityDisruptionEffect(effTemplate));
        }

        if (effTemplate.bonusHealth != null)
        {
            processEffect(new EntityBonusHealthEffect(effTemplate));
        }

        if (effTemplate.absorbSpellCast != null)
        {
            processEffect(new EntityAbsorbSpellCastEffect(effTemplate));
        }

        if (effTemplate.sleep != null)
        {
            processEffect(new EntitySleepEffect(effTemplate));
        }
    }

    /// <summary>
    /// Multiplies damageMultiplier over the producer and its ancestors, at most 50 entities, so
    /// even a cyclic parent chain ends. A producer at 1.2 with a parent at 1.5 gives 1.8, which is
    /// applied; products within 0.01 of 1, or a null producer, leave the effect unchanged.
    /// </summary>
    private void ModifyEffectForCaster(CastData castData, EntityEffect effect)
    {
        // Apply production multipliers of parent entities
        float damageMult = 1f;
        TileEntity actor = castData.Producer;
        for (int iter = 50; actor != null && iter > 0; actor = actor.ParentEntity, iter--)
        {
            damageMult *= actor.Template.damageMultiplier;
        }

        if (Mathf.Abs(damageMult - 1f) > 0.01f)
        {
            effect.ApplyMultiplier(damageMult);
        }
    }
}
