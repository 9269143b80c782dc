/*
 * Passes when the profile's faction config is the template's faction. A null profile compares
 * null, which matches only a template with no faction.
 */
using System;
using com.torvinex.wolf.config;
using UnityEngine;

internal class FactionPredicate : Predicate<FactionRequirement>
{
	public FactionPredicate(FactionRequirement requirement) : base(requirement){}

	public override bool Evaluate(RequirementContext context)
	{
		FactionConfig factionConfig = null;
        if (context.Profile != null) {
            factionConfig = context.Profile.Faction.Faction;
        }
        return template.faction == factionConfig;
	}
}
