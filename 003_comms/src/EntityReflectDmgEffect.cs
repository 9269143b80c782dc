/*
 * Deals part of the damage the host receives back to the attacker. This happens when the damage
 * type matches, the attacker is a targetable enemy and, if a max distance is set, it is within
 * that distance. The reflected hit is a fresh cast from the host with the same damage type.
 */
using System;
using System.Linq;
using com.torvinex.wolf.config;
using UnityEngine;

public class EntityReflectDmgEffect : EntityEffect
{
    private ReflectDmgEffect template;
	
	public EntityReflectDmgEffect(EffectTemplate effectTemplate)
		: base(effectTemplate)
	{
        template = effectTemplate.reflectDmgEffect;
	}

	public override void ReceiveAttack(AttackData attackData)
	{
		base.ReceiveAttack(attackData);
        if (template != null && template.percentage != 0)
        {
            if (template.damageTypes.Count == 0 || template.damageTypes.Contains(attackData.Type))
            {
                TileEntity attacker = attackData.Attacker;
                // A hit from a projectile is sent back to the entity that fired it.
                if (attacker.Template is ProjectileTemplate && attacker.ParentEntity != null)
				{
                    //projectile can't be targeted
                    attacker = attacker.ParentEntity;
                }
                if (attacker != null && attacker.Targetable && Owner.IsEnemy(attacker))
                {
                    // A maxDistance of zero or less means no distance limit.
                    if (template.maxDistance <= 0 || Position.IsInRange(attacker, template.maxDistance))
					{
                        // e.g. 40 damage with percentage 0.25 reflects 10.
                        float reflectAmount = attackData.Damage * template.percentage;
						CastData castData = new CastData(Entity, attacker, attacker.CenterPosition);
						Caster.DoDamage(castData, reflectAmount, attackData.Type, 0);
						TileLogger.Log(this, () => "Reflect " + reflectAmount + " dmg back to " + attacker);
					}
				}
			}
		}
	}
}
