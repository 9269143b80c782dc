/*
 * Effect that casts its configured abilities when it is removed from a dead entity, and can add
 * one mana to a mana-producing building.
 */
using com.torvinex.wolf.config;

public class EntityAbilityOnDestroyEffect : EntityEffect
{
    AbilityOnDestroyEffect eff;

    public EntityAbilityOnDestroyEffect(EffectTemplate effectTemplate)
        : base(effectTemplate)
    {
        if (effectTemplate != null)
        {
            eff = effectTemplate.abilityOnDestroyEffect;
        }
    }

    public override void OnRemoved()
    {
        if (eff != null && Entity.Status.Dead)
        {
            // With useOriginalCaster, the abilities reuse this effect's cast data; otherwise, or
            // when none is set, the dead entity casts them on itself.
            CastData origCaster = eff.useOriginalCaster && CastData != null ? CastData : global::CastData.CreateSelfCast(Entity);
            foreach (AbilityTemplate effAbility in eff.abilities)
            {
                Caster.Cast(effAbility, origCaster);
            }
        }

        base.OnRemoved();
    }

    public override int GetManaProduced(int current)
    {
        if (eff.giveExtraMana)
        {
            var building = Entity.TemplateAsBuilding;
            if (building != null && building.mana > 0)
            {
                current++;
            }
        }

        return current;
    }
}
