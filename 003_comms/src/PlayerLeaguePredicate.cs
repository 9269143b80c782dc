/*
 * Passes when the player's league level lies inside an inclusive range. A null range fails. The
 * minimum is the progress goal, and the message is the same fixed text whatever the range.
 */
using com.torvinex.wolf.config;

public class PlayerLeaguePredicate : Predicate<PlayerLeagueLevelRequirement>
{
    public PlayerLeaguePredicate(PlayerLeagueLevelRequirement requirement) : base(requirement) { }

    public override bool Evaluate(RequirementContext context)
    {
        int current = GetCurrentProgress(context);
        var range = template.levelRange;
        // Both bounds are inclusive. For example, a range of 2–4 accepts 2, 3 and 4.
        return (null != range) && (current >= range.min) && (current <= range.max);
    }

    public override int GetGoalProgress()
    {
        return template.levelRange.min;
    }

    public override int GetCurrentProgress(RequirementContext context)
    {
        return context.Profile.Info.LeagueLevel;
    }

    public override string GetShortMessage(RequirementContext context)
    {
        return Lang.Tran("require-complete-personal-tournament", "Complete a personal tournament"); 
    }
}
