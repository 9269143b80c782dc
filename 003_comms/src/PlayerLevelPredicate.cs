/*
 * Passes once the player's level reaches the minimum. The minimum is also the progress goal and is
 * inserted into the message.
 */
using System;

public class PlayerLevelPredicate : Predicate<com.torvinex.wolf.config.PlayerLevelRequirement>
{
	public PlayerLevelPredicate(com.torvinex.wolf.config.PlayerLevelRequirement requirement) : base( requirement ){	}

	public override bool Evaluate(RequirementContext context)
	{
		int current = GetCurrentProgress(context);
        int min = template.minPlayerLevel;
        // For example, a minimum of 10 passes at level 10 or above.
        return (current >= min);
	}

	public override int GetGoalProgress()
	{
		return template.minPlayerLevel;
	}

	public override int GetCurrentProgress(RequirementContext context)
	{
		return context.Profile.Info.GetLevel();
	}

	public override string GetShortMessage(RequirementContext context)
	{
		return Lang.Tran("require-player-level", "minPlayerLevel", template.minPlayerLevel.ToString(), "You need to be player level [minPlayerLevel]." );
	}
}
