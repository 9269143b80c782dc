/*
 * Passes when the player's alliance level reaches the template's minimum, counting a player with
 * no alliance as level 0. It also builds a localized message that names the minimum level.
 */
using System;
using System.Collections.Generic;

public class AllianceLevelPredicate : Predicate<com.torvinex.wolf.config.AllianceLevelRequirement> {
	public AllianceLevelPredicate(com.torvinex.wolf.config.AllianceLevelRequirement requirement) : base(requirement) {
	}

	public override bool Evaluate(RequirementContext context) {
		// A missing alliance reports 0, so a minimum of 0 or less still passes for a player who
		// has no alliance.
		return GetCurrentProgress(context) >= GetGoalProgress();
	}
	
	public override string GetShortMessage(RequirementContext context) {
		// The placeholder key in the dictionary must match the bracketed token in the fallback
		// text, or that token stays unreplaced.
		return Lang.Tran("alliance-level-required", new Dictionary<string, string> {
			{"RequiredAllianceLevel", template.minAllianceLevel.ToString()}
		},"You need alliance level [RequiredAllianceLevel]");
	}
	
	public override int GetGoalProgress() {
		return template.minAllianceLevel;
	}
	
	public override int GetCurrentProgress(RequirementContext context) {
		Alliance a = context.Profile.Alliance;
		if (a == null) {
			return 0;
		} else {
			return a.Info.Level;
		}
	}
}	
