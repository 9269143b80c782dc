/*
 * Repeats an effect at a fixed interval while it lasts. Each interval casts the template's
 * abilities and deals the template's damage to the entity itself. The damage is scaled by a
 * multiplier that ApplyMultiplier sets, and it is worked out once, on the first trigger.
 */
using com.torvinex.wolf.config;
using System.Collections.Generic;
using UnityEngine;

public class EntityTickerEffect : EntityEffect {
    private TickingEffect tickingEff;
    private float waitedSecs;
    private DamageInfo tickDamage;
    private float multiplierValue = 1;

    public EntityTickerEffect(EffectTemplate effectTemplate) : base(effectTemplate) {
        tickingEff = effectTemplate.tickingEffect;
    }

    public override void Tick(float deltaTime) {
        // The remainder is kept after each trigger. With a 1 s interval and two 0.6 s ticks, it
        // fires on the second tick and 0.2 s carries over. It fires at most once per tick, even
        // after a long tick.
        waitedSecs += deltaTime;
        if (waitedSecs >= tickingEff.intervalSeconds) {
            waitedSecs -= tickingEff.intervalSeconds;
            TriggerEffectTick();
        }

        base.Tick(deltaTime);
    }

    private void TriggerEffectTick() {
        List<AbilityTemplate> abilities = EffectTemplate.tickingEffect.abilities;
        if (abilities.Count > 0) {
            // The original cast is reused only when the template asks for it and one exists;
            // otherwise the entity casts on itself.
            CastData castData = tickingEff.useOriginalCaster && CastData != null
                ? CastData
                : global::CastData.CreateSelfCast(Entity);
            foreach (var ability in abilities) {
                Caster.Cast(ability, castData);
            }
        }

        // The damage is cached on the first trigger, so a multiplier set after that has no effect.
        // Only min and max are scaled: 10 to 20 times 1.5 gives 15 to 30, while percentage and
        // type stay the same.
        if(tickDamage == null)
        {
            tickDamage = EffectTemplate.tickingEffect.damage;
            if( tickDamage != null && multiplierValue != 1f)
            {
                var to = new DamageInfoTO();
                to.max = tickDamage.max;
                to.min = tickDamage.min;
                to.percentage = tickDamage.percentage;
                to.type = tickDamage.type;

                to.min *= multiplierValue;
                to.max *= multiplierValue;

                tickDamage = new DamageInfo((GameConfig)null, to);
            }
        }

        if (AbilityCaster.HasDamage(tickDamage)) {
            // The damage hits the entity itself at its center, using the original cast's modifier
            // if there was one.
            CastData castData = new CastData(Entity, Entity, Entity.CenterPosition);

            if (CastData != null) {
                castData.Modifier = CastData.Modifier;
            }

            Caster.DoDamage(castData, tickDamage, 0f);
        }
    }

    public override void ApplyMultiplier(float multiplier)
    {
        multiplierValue = multiplier;
    }
}
