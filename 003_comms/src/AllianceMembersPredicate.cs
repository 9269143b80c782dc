/*
 * Passes when the player's alliance member count fits the template's range. Progress is that count
 * against the range minimum, and the short message names the minimum.
 */
using System;

public class AllianceMembersPredicate : Predicate<com.torvinex.wolf.config.AllianceMembersRequirement> {
	public AllianceMembersPredicate(com.torvinex.wolf.config.AllianceMembersRequirement requirement) : base(requirement) {
	}
	
	public override bool Evaluate(RequirementContext context) {
		Alliance alliance = context.Profile.Alliance;
		if (alliance == null) {
			// A missing alliance fails even when the range is null, although a null range would
			// otherwise pass.
			return false;
		}
		
		com.torvinex.wolf.config.IntRange range = template.membersRange;
		// A null range accepts any alliance. A max below min removes the upper limit: range 5..0
		// accepts 6 members, while range 5..10 rejects 11.
		return range == null || 
				(alliance.Members.Count >= range.min && 
				 (range.max < range.min || alliance.Members.Count <= range.max));
	}
	
	public override string GetShortMessage(RequirementContext context) {
		return Lang.Tran("alliance-members-required",
		       	"min", StringUtils.AddCommasToNumber(template.membersRange.min),"You need [min] alliance members.");
	}
	
	public override int GetGoalProgress() {
		// With no range the goal is 0, so any current count already meets it.
		return template.membersRange != null ? template.membersRange.min : 0;
	}
	
	public override int GetCurrentProgress(RequirementContext context) {
		Alliance alliance = context.Profile.Alliance;
		return alliance != null ? alliance.Members.Count : 0;
	}
}
