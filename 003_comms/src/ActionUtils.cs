/*
 * Builds one combined predicate for an action group from its single requirement, its required
 * faction and its requirement list, any of which may be null. The faction becomes a predicate by
 * populating a requirement template that holds only a faction requirement.
 */
using com.torvinex.wolf.config;

public static class ActionUtils
{
	public static BasePredicate GetPredicate(this ActionGroup action)
	{
		if(null != action.requirementList) {

			// The array holds the list length plus one slot for each non-null single source. For
			// example, two list entries plus a faction give three slots, filled as faction, then
			// both list entries.
			int count = action.requirementList.Count;
			if(null != action.requireFaction) ++count;
			if(null != action.requirement) ++count;

			BasePredicate[] preds = new BasePredicate[count];
			int index = 0;
			if(null != action.requirement) preds[index++] = BasePredicate.Create(action.requirement);

			if(null != action.requireFaction) {
				BasePredicate fpred = BasePredicate.Create(RequirementTemplate.CreateAndPopulate(Config.Shared, new com.torvinex.wolf.config.RequirementTemplateTO() {
					FactionRequirement = new com.torvinex.wolf.config.FactionRequirementTO() {
						faction = action.requireFaction.id
					}
				}));

				preds[index++] = fpred;
			}

			foreach(RequirementTemplate r in action.requirementList) {
				preds[index++] = BasePredicate.Create(r);
			}

			// A non-null but empty list with no other sources still reaches CreateAnd, with a
			// zero-length array.
			return PredicateCombinator.CreateAnd(preds);
		} else if(null != action.requireFaction) {
			BasePredicate fpred = BasePredicate.Create(RequirementTemplate.CreateAndPopulate(Config.Shared, new com.torvinex.wolf.config.RequirementTemplateTO() {
				FactionRequirement = new com.torvinex.wolf.config.FactionRequirementTO() {
					faction = action.requireFaction.id
				}
			}));

			if(null != action.requirement) {
				return PredicateCombinator.CreateAnd(fpred, BasePredicate.Create(action.requirement));
			} else {
				return fpred;
			}
		} else if(null != action.requirement) {
			return BasePredicate.Create(action.requirement);
		}
		// Null means the action has no requirements at all.
		return null;
	}
}
