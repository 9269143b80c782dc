/*
 * Checks whether the player's alliance league level falls inside the template's level range,
 * counting a player with no alliance as level 0. Progress reports that level against the range's
 * lower bound as the goal.
 */
using System;

public class AllianceLeagueLevelPredicate : Predicate<com.torvinex.wolf.config.AllianceLeagueLevelRequirement> {
	public AllianceLeagueLevelPredicate(com.torvinex.wolf.config.AllianceLeagueLevelRequirement requirement) : base(requirement) {
	}

	public override bool Evaluate(RequirementContext context) {
		int level = GetCurrentProgress(context);
		com.torvinex.wolf.config.IntRange range = template.levelRange;
		// Both bounds are inclusive and a null range fails. For example, with range 3..5, level 5
		// passes and level 6 fails.
		return range != null && level >= range.min && level <= range.max;
	}
	
	public override int GetGoalProgress() {
		return template.levelRange.min;
	}
	
	public override int GetCurrentProgress(RequirementContext context) {
		if (context.Profile.Alliance == null)  {
			return 0;
		} else {
			return context.Profile.Alliance.Info.LeagueLevel;
		}
	}
}
