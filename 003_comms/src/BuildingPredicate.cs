/*
 * Counts the tile entities that match the template's selector, either in the primary tile world or
 * in the profile's world. It passes when that count fits the required quantity. The same count
 * feeds progress, and the short message names the building type, its minimum level and the
 * quantity needed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.torvinex.wolf.config;

public class BuildingPredicate : Predicate<com.torvinex.wolf.config.BuildingRequirement> {
	public BuildingPredicate(com.torvinex.wolf.config.BuildingRequirement requirement) : base(requirement) {
	}

	public override bool Evaluate(RequirementContext context) {
		int numMatching = GetNumMatching(context);
		if (template.quantityRequired == null) {
			// With no quantity set, a single matching entity is enough.
			return numMatching > 0;
		} else {
			// The range is inclusive, so 2..3 accepts 2 or 3 matches. A max below min rejects
			// every count.
			return numMatching >= template.quantityRequired.min && numMatching <= template.quantityRequired.max;
		}
	}

	private int GetNumMatching(RequirementContext context) {
		TileWorld matchWorld;
		
		// onCanvas reads TileWorld.Primary and ignores the context's profile.
		if (template.onCanvas) {
			matchWorld = TileWorld.Primary;
		} else {
			if (context.Profile == null) {
				return 0;
			}
			
			matchWorld = context.Profile.World;
		}

		if (matchWorld == null) {
			Logger.WarnCh("actions", "matchWorld is null! ", context);
			return 0;
		}

		List<TileEntity> tileEntities = matchWorld.Entities.Entities;
		// Null entries are skipped. Each remaining entity is tested against the selector.
		return tileEntities.Count(e => (e == null) ? false : e.Matches(template.selector));
	}

	public override int GetGoalProgress() {
		// The goal is the minimum quantity, or 1 when no quantity is set.
		return template.quantityRequired != null ? template.quantityRequired.min : 1;
	}

	public override int GetCurrentProgress(RequirementContext context) {
		return GetNumMatching(context);
	}

	public override string GetShortMessage(RequirementContext context) {
		var selector = template.selector;

		if (selector != null && selector.upgradePath != null) {
			var localizedType = Lang.Tran(selector.upgradePath.name, null);
			var levelRange = selector.levelRange;
			
			// The level is added to the name only when the minimum level is above 1, so level 1
			// shows the plain name.
			if (levelRange != null && levelRange.min > 1) {
				localizedType = Lang.Tran("building-name-level", new Dictionary<string, string>() {
												{"BuildingName", localizedType },
												{"LevelNumber", levelRange.min.ToString()}
											}, "[BuildingName] Level [LevelNumber]");
			}

			// The count appears only when more than one building is required.
			if (template.quantityRequired != null && template.quantityRequired.min > 1) {
				return Lang.Tran(
					"requires-n-of-building",
					new Dictionary<string, string>() {
						{"BuildingName", localizedType },
						{"NumberRequired", template.quantityRequired.min.ToString()}
					},
					"Requires [BuildingName] x[NumberRequired]");
			}
			
			return Lang.Tran("requires-building", "BuildingName", localizedType, "Requires [BuildingName]");
		}

		// With no selector or upgrade path there is no message, so Act shows nothing.
		return null;
	}
}
