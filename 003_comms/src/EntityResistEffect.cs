/*
 * Lets the host resist damage types and effect stack keys by adjusting running resistance totals,
 * by adding or multiplying as configured. On attach, for each listed key it rolls a chance equal
 * to the modifier. On success it strips existing effects with that key from the host.
 */
using com.torvinex.wolf.config;
using System.Collections.Generic;

public class EntityResistEffect : EntityEffect {
	
	private ResistEffect resistEffect;
	
	public EntityResistEffect(EffectTemplate effectTemplate)
		: base(effectTemplate)
	{
		resistEffect = effectTemplate.resistEffect;
	}

    public override void SetParent(TileEntity parent)
    {
        base.SetParent(parent);

        if (resistEffect != null && resistEffect.effectStackKeys.Count > 0)
        {
            foreach (string key in resistEffect.effectStackKeys)
            {
                // The same modifier is used both as this probability and as the resistance amount
                // below.
                if (World.Random.Chance(resistEffect.modifier))
                {
                    List<EntityEffect> toRemove = Effects.List;
                    // Walked backwards over the entity's effect list so removals do not shift
                    // unvisited entries.
                    for (int i = toRemove.Count - 1; i >= 0; i--)
                    {
                        // Removing an effect can shrink the list by more than one, which can leave
                        // i past the end.
                        if (i >= toRemove.Count) continue;
                        EntityEffect effect = toRemove[i];
                        if (effect.StackKey == key)
                        {
                            Effects.RemoveEffect(effect);
                        }
                    }
                }
            }
        }
    }

    public override float GetResistance (string resistType, float currentResistance)
	{
		if (resistEffect != null && resistEffect.resistTypes.Contains (resistType)) {
			if (resistEffect.multiplicative) {
				// e.g. resistance 0.5 with an additive modifier of 0.2 becomes 0.7, and with a
				// multiplicative one it becomes 0.1.
				currentResistance *= resistEffect.modifier;
			}
			else {
				currentResistance += resistEffect.modifier;
			}
		}
			
		return currentResistance;
	}
	
	public override float GetEffectResistance(string effectStackKey, float currentResistance) 
	{
		// The same rule, applied per stack key.
		if (resistEffect != null && resistEffect.effectStackKeys.Contains(effectStackKey))
		{
			if (resistEffect.multiplicative) {
				currentResistance *= resistEffect.modifier;
			}
			else {
				currentResistance += resistEffect.modifier;
			}
		}
		return currentResistance;
	}
}
