/*
 * Counts the profile's available troops that pass the requirement's filters and compares that
 * count with the required quantity. The same count feeds progress and the short message.
 */
using System.Collections.Generic;
using com.torvinex.wolf.config;

public class TroopPredicate : Predicate<TroopRequirement>
{
    public TroopPredicate(TroopRequirement requirement) : base(requirement)
    {
    }

    public override bool Evaluate(RequirementContext context)
    {
        int numMatching = GetNumMatching(context);
        // Without a quantity, one matching troop is enough. Otherwise the count must lie in the
        // inclusive range, so min 3 and max 10 fail with 2 troops and pass with 3.
        if (template.quantityRequired == null)
        {
            return numMatching > 0;
        }
        return numMatching >= template.quantityRequired.min && numMatching <= template.quantityRequired.max;
    }

    private int GetNumMatching(RequirementContext context)
    {
        int count = 0;
        // Any missing link from the context to the troop list gives a count of 0.
        if (context == null)
            return count;
        PlayerProfile profile = context.Profile;
        if (profile == null)
            return count;
        PlayerTroops troops = profile.Troops;
        if (troops == null)
            return count;

        List<TroopTemplate> available = troops.GetTroopsAvailable();
        foreach (TroopTemplate troop in available)
        {
            if (troop == null)
                continue;

            // A level range filters by level; without one, only troops above level 0 count.
            if (template.levelRangeRequired != null)
            {
                if (!IntRangeExt.InRangeInclusive(template.levelRangeRequired, troop.level))
                    continue;
            }
            else if (troop.level <= 0)
            {
                continue;
            }

            // The star, class and identity filters need an upgrade path, so troops without one
            // fail them. The specific-troop filter compares the upgrade path itself.
            if (template.rarityStarRequired != null
                && (troop.upgradePath == null
                    || !IntRangeExt.InRangeInclusive(template.rarityStarRequired, troop.upgradePath.troopStars)))
                continue;

            if (template.specificTroopRequired != null
                && troop.upgradePath != template.specificTroopRequired)
                continue;

            if (template.troopClassRequired != null
                && (troop.upgradePath == null
                    || troop.upgradePath.troopClass != template.troopClassRequired))
                continue;

            if (template.troopIdentityRequired != null
                && (troop.upgradePath == null
                    || troop.upgradePath.troopIdentity != template.troopIdentityRequired))
                continue;

            count++;
        }
        return count;
    }

    public override int GetGoalProgress()
    {
        // With no quantity the goal is 0, so GetShortMessage never enters its branch and never
        // reads the missing quantity.
        return template.quantityRequired != null ? template.quantityRequired.min : 0;
    }

    public override int GetCurrentProgress(RequirementContext context)
    {
        return GetNumMatching(context);
    }

    public override string GetShortMessage(RequirementContext context)
    {
        // Example: a goal of 3 with 2 matching troops asks for 3; once the goal is met, the base
        // message is used.
        if (GetNumMatching(context) < GetGoalProgress())
        {
            var parameters = new Dictionary<string, string>
            {
                { "NumberRequired", template.quantityRequired.min.ToString() }
            };
            return Lang.Tran("requires-n-troops", parameters, "Requires [NumberRequired] [UserFaction]");
        }
        return base.GetShortMessage(context);
    }
}
