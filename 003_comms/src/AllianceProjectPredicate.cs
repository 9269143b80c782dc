/*
 * Passes when the alliance has reached the project level the template names on that project's
 * upgrade path. The short message names the required project.
 */
using System; 
using System.Collections.Generic;

public class AllianceProjectPredicate : Predicate<com.torvinex.wolf.config.AllianceProjectRequirement> {
	public AllianceProjectPredicate(com.torvinex.wolf.config.AllianceProjectRequirement requirement) : base(requirement) {
	}
	
	public override bool Evaluate(RequirementContext context) {
		Alliance a = context.Profile.Alliance;
		if (a == null) {
			// A player with no alliance, or an alliance with no project data, fails.
			return false;
		}
		
		AllianceProjects ap = a.Projects;
		if (ap == null) {
			return false;
		}
		
		AllianceProjectStatus allianceProjectStatus = ap.GetCurrentStatusByUpgradePath(template.project.allianceProjectTemplateTO.upgradePath);
		// With a required level of 2, a current status at level 3 passes, and a status at level 2
		// passes only once it is complete.
		return allianceProjectStatus.Template.level > template.project.level || 
			(allianceProjectStatus.Template.level == template.project.level && allianceProjectStatus.Complete);
	}
	
	public override string GetShortMessage(RequirementContext context) {
		return Lang.Tran("alliance-project-required", new Dictionary<string, string> {
			{"ProjectName", Lang.Tran(template.project.name, null)}
		}, "You need to complete [ProjectName]");
	}
}
