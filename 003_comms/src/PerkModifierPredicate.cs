/*
 * Passes when the player's perk modifier value lies inside an inclusive min–max range. The lower
 * bound is the progress goal, and the message text is looked up by the modifier's name.
 */
using com.torvinex.wolf.config;

public class PerkModifierPredicate : Predicate<PerkModifierRequirement>
{
    public PerkModifierPredicate(PerkModifierRequirement requirement) : base(requirement) { }

    public override bool Evaluate(RequirementContext context)
    {
        // Without a range, it always fails.
        if (null == template.valueRange)
        {
            return false;
        }
        int current = GetCurrentProgress(context);
        var r = template.valueRange;
        return current >= r.min && current <= r.max;
    }

    public override string GetShortMessage(RequirementContext context)
    {
        return Lang.Tran(
            $"perk-{template.perkModifier.ToString().ToLower()}-required",
			"min", StringUtils.AddCommasToNumber((null == template.valueRange) ? 0 : template.valueRange.min, 0) );
    }

    public override int GetGoalProgress()
    {
        return (null == template.valueRange) ? 0 : (int)template.valueRange.min;
    }

    public override int GetCurrentProgress(RequirementContext context)
    {
        // A null profile counts as 0. The value is cast to int.
        return (null != context.Profile)
            ? (int)context.Profile.Perks.GetModifierValue( template.perkModifier )
            : 0;
    }
}
