/*
 * Changes the damage of attacks the host produces or receives, using a separate modifier for each
 * direction, and either may be null. A modifier applies only if its direction allows the attack's
 * sign, its damage types include the attack's type, and its target types overlap the target's
 * tags. Empty lists match everything. It then adds a value or multiplies by one, and may cast
 * trigger abilities, with a flag guarding against re-entry. Only a non-additive production
 * modifier shows up in stat summaries.
 */
using com.torvinex.wolf.config;
using System.Linq;
using UnityEngine;

public class EntityDmgModifierEffect : EntityEffect
{
    private DamageModifierEffect ProductionModifier;
    private DamageModifierEffect ReceivingModifier;
	/// <summary>
	/// True while trigger abilities are being cast, so attacks they cause pass through unmodified
	/// instead of triggering again.
	/// </summary>
	private bool locked = false;
	
	public EntityDmgModifierEffect(EffectTemplate effectTemplate, DamageModifierEffect productionModifier, DamageModifierEffect receivingModifier)
        : base(effectTemplate)
	{
        ProductionModifier = productionModifier;
        ReceivingModifier = receivingModifier;
	}
	
	public override void ProduceAttack(AttackData attackData)
	{
        DoModification(ProductionModifier, attackData);
	}
	
	public override void ReceiveAttack(AttackData attackData)
	{
        DoModification(ReceivingModifier, attackData);
	}


    private void DoModification(DamageModifierEffect modifier, AttackData attackData)
    {
        if (modifier == null || locked)
        {
            return;
        }

        // Zero or positive damage counts as damage and negative counts as healing, so a
        // zero-damage attack is skipped by HealOnly modifiers.
        if (attackData.Damage >= 0f)
        {
            if (modifier.direction == DamageModifierDirection.HealOnly)
            {
                return;
            }
        } else
        {
            if (modifier.direction == DamageModifierDirection.DamageOnly)
            {
                return;
            }
        }

        if (MatchesDamageType(modifier, attackData) && MatchesTargetType(modifier, attackData))
        {
            float newDmg;
            if (modifier.additive)
            {
                newDmg = attackData.Damage + modifier.value;
                // The clamp follows the sign of RawDamage, e.g. Damage 10 with value -15 gives 0
                // rather than -5, and a heal of -10 with +15 also gives 0.
                if (attackData.RawDamage > 0)
                {
                    newDmg = Mathf.Max(0, newDmg); //don't overshoot negative modifier
                }
                else
                {
                    newDmg = Mathf.Min(0, newDmg); //don't overshoot positive modifier
                }
            }
            else
            {
                // Multiplies, e.g. value 1.5 turns 20 into 30. It is not clamped, so a negative
                // value flips the sign.
                newDmg = attackData.Damage * modifier.value;
            }

            attackData.Damage = newDmg;
            // Inherited attacks change damage but never trigger abilities.
            if (modifier.triggerAbilities.Count > 0 && !attackData.Inherited)
            {
                //this is a caching mechanisim that protects recursive calls within onhit casting
                locked = true;
                // Cast from the attacker at the target's center.
                CastData castData = new CastData(attackData.Attacker, attackData.Target, attackData.Target.CenterPosition);

                if (CastData != null)
                {
                    castData.Modifier = CastData.Modifier;
                }

                foreach (var abilityTemplate in modifier.triggerAbilities)
                {
                    Caster.Cast(abilityTemplate, castData);
                }
                locked = false;
            }
        }
    }

    private bool MatchesDamageType(DamageModifierEffect modifier, AttackData attackData)
    {
        // An empty list matches any damage type.
        return modifier.damageTypes.Count == 0 || modifier.damageTypes.Contains(attackData.Type);
    }

    private bool MatchesTargetType(DamageModifierEffect modifier, AttackData attackData)
    {
        // Matches when any one of the target's tags is listed.
        return modifier.targetTypes.Count == 0 || attackData.Target.Template.tags.Any(t => modifier.targetTypes.Contains(t));
    }

    public override void ApplyToEntityStatSetting (EntityStatSettings settings)
	{
		base.ApplyToEntityStatSetting (settings);
		if (ProductionModifier != null && !ProductionModifier.additive) {
			// Only a multiplier can be folded into EffDmgMulti, so additive and receiving
			// modifiers are left out.
			settings.EffDmgMulti *= ProductionModifier.value;
		}
	}
}
