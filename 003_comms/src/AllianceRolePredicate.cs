/*
 * Passes when the player's alliance membership role matches the role in the template, and gives a
 * localized message naming that role.
 */
using System;

public class AllianceRolePredicate : Predicate<com.torvinex.wolf.config.AllianceRoleRequirement> {
	public AllianceRolePredicate(com.torvinex.wolf.config.AllianceRoleRequirement requirement) : base(requirement) {
	}
	
	public override bool Evaluate(RequirementContext context) {
		AllianceMember a = context.Profile.AllianceMembership;
		return a != null && 
			AllianceUtils.GetRoleId(template.role) == AllianceUtils.GetRoleId(a.Role);
	}
	
	public override string GetShortMessage(RequirementContext context) {
		return Lang.Tran("alliance-role-required", "roleName", 
		                 AllianceUtils.GetLocalisedRoleSingular(template.role, Session.Instance.Profile.IsFemale), 
		                 "You need to be a [roleName].");
	}
}
