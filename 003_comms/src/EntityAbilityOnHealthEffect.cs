/*
 * Casts configured abilities when the host's health, as a raw value or a ratio, lies inside a
 * configured range after it has been hit. ReceiveAttack only sets a flag, and the next Tick calls
 * TryCast. TryCast clears the flag, checks the range, casts the self abilities and the optional
 * abilities to and from the cast's producer, and spends one charge. Tick removes the effect once
 * the charges are used up. OnRemoved runs one last TryCast when the entity itself is gone while a
 * hit is still pending.
 */
using com.torvinex.wolf.config;
using UnityEngine;

public class EntityAbilityOnHealthEffect : EntityEffect
{
	private AbilityOnHealthEffect template;
	private bool invalidated = false;
	/// <summary>
	/// Charges left. Each trigger whose health check passes spends one.
	/// </summary>
	private uint ammoLeft;
	
	public EntityAbilityOnHealthEffect(EffectTemplate effectTemplate)
		:base(effectTemplate)
	{
		template = effectTemplate.abilityOnHealthEffect;
		ammoLeft = template.ammo;
		// An ammo of zero in the template means unlimited, e.g. template.ammo 0 gives int.MaxValue
		// charges.
		if (ammoLeft == 0)
		{
			ammoLeft = int.MaxValue;
		}
	}
	
	public override void Tick(float deltaTime)
	{
		base.Tick(deltaTime);

		// Health is only re-checked after a hit flagged by ReceiveAttack, so several hits in one
		// tick lead to a single check.
		if (invalidated)
		{
			TryCast();
			if (ammoLeft == 0)
			{
				Remove();
			}
		}
	}
	
	
	private void TryCast()
	{
		// Cleared first so the same hit cannot trigger again on a later tick, even when the range
		// check below fails.
		invalidated = false;

		if (ammoLeft == 0)
		{
			return;
		}

		float health = template.percentage ? Status.HealthRatio : Status.Health;
		// A null range matches any health. Both bounds are inclusive, e.g. min 0 and max 0.5 with
		// percentage set match a ratio of exactly 0.5.
		if (template.healthRange == null || (health >= template.healthRange.min && health <= template.healthRange.max))
		{
			// The producer of the cast that applied this effect, used as the target of
			// abilityToParent and as the caster of abilityFromParent.
			var effectParent = CastData.Producer;
			TileLogger.Log(this, () => "AbilityOnHealthEffect triggered: " + EffectTemplate.id + " ammoLeft=" + ammoLeft + " health=" + health + " effectParent=" + effectParent);
			if (template.abilities != null && template.abilities.Count > 0)
			{
				CastData castData = CastData.CreateSelfCast(Entity);
				foreach (var abilityTemplate in template.abilities)
				{
					Caster.Cast(abilityTemplate, castData);
				}
			}

			
			if (template.abilityToParent != null)
			{
				TileLogger.Log(this, () => "AbilityOnHealthEffect abilityToParent: " + template.abilityToParent);
				Abilities.TryCastAbility(template.abilityToParent, new CastData(Entity, effectParent, Entity.CenterPosition));
			}
			
			if (template.abilityFromParent != null)
			{
				TileLogger.Log(this, () => "AbilityOnHealthEffect abilityFromParent: " + template.abilityFromParent);
				effectParent.Abilities.TryCastAbility(template.abilityFromParent, new CastData(effectParent, Entity, effectParent.CenterPosition));
			}
			
			// Only reached when health matched, so checks outside the range cost no charge.
			ammoLeft--;
		}
	}
	
	public override void OnRemoved()
	{
		if (invalidated && Entity.IsRemoved)
		{
			// Special case when health goes to 0. We can't cast abilities on removed entity
			// so we cast it before the death animation.
			TryCast();
		}
		base.OnRemoved();
	}
	
	public override void ReceiveAttack(AttackData attackData)
	{
		base.ReceiveAttack(attackData);
		invalidated = true;
	}
}
