/*
 * Passes when the session's profile owns at least one boost, and rechecks whenever the profile's
 * boosts change.
 */
using System;

public class BattleBoostPredicate : Predicate<com.torvinex.wolf.config.BattleBoostRequirement> {
	public BattleBoostPredicate(com.torvinex.wolf.config.BattleBoostRequirement requirement) : base(requirement) {
	}
	
	public override bool Evaluate(RequirementContext context) {
		var session = Session.Instance;
		// Ignores the context and reads the session's profile instead.
		var boosts = session.Profile.Boosts.GetOwnedBoosts(null);

		return boosts.Count > 0;
	}

	public override void AttachUserRecheck (Action recheck) {
		// Attach and Detach must receive the same delegate, or the handler stays subscribed.
		Session.Instance.Profile.Boosts.OnChanged += recheck;
	}

	public override void DetachUserRecheck (Action recheck) {
		Session.Instance.Profile.Boosts.OnChanged -= recheck;
	}
}
