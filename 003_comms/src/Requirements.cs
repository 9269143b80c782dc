/*
 * Builds requirement predicates for buildings, troops, single requirements and resource costs,
 * evaluates them against a context, and runs the matching success or failure action through a
 * callback. Each Act overload gathers a list of predicates, joins them with
 * PredicateCombinator.CreateAnd, passes the result to Eval, and calls Act on the returned
 * EvalResult. Eval treats a null predicate as passed and creates an empty context when none is
 * given. Building and generic cost lists go through AddMultiCosts, which tries to merge later
 * costs into the first cost's predicate and adds the rest as separate predicates.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System;
using com.torvinex.wolf.config;

public static class Requirements
{
	// build-single
	public static void Act(Resource cost, Action<RequirementActionResult> callback)
	{
		Eval(ResourcePredicate.Create(cost)).Act(callback);
	}

	// build-multi
	public static void Act(IEnumerator<Resource> costs, Action<RequirementActionResult> callback)
	{
		List<BasePredicate> resources = new List<BasePredicate>();
		while (costs.MoveNext())
		{
			// Costs rejected by ConfigUtils.HasCost are dropped and get no predicate.
			if (ConfigUtils.HasCost(costs.Current))
				resources.Add(ResourcePredicate.Create(costs.Current));
		}
		Eval(PredicateCombinator.CreateAnd(resources)).Act(callback);
	}


	public static void Act(RequirementTemplate requirement, IEnumerable<Resource> costs, Action<RequirementActionResult> callback)
	{
		var predicates = new List<BasePredicate>();
		if (requirement != null)
			predicates.Add(BasePredicate.Create(requirement));

		// The costs are combined using the session's current profile.
		AddMultiCosts(predicates, costs, Session.Instance.Profile);
        if (predicates.Count <= 0)
        {
            if (callback != null) callback(new RequirementActionResult { Success = true });

            return;
        }

		Eval(PredicateCombinator.CreateAnd(predicates)).Act(callback);
	}

	public static void Act(BuildingTemplate buildingTemplate, Action<RequirementActionResult> callback, int resourceMultiplier = 1)
	{
		// The building template is set as the context target, which is what EvalBuilding casts
		// context.Target to.
		RequirementContext requirementContext = new RequirementContext(Session.Instance.Profile, buildingTemplate, null);
		BasePredicate buildingPredicate = GetBuildingPredicate(buildingTemplate, requirementContext.Profile, true, resourceMultiplier);
		// With SkipReqs set, Eval gets a null predicate and reports a pass, so Act calls the
		// callback with Success directly.
		if(DeviceSettings.SkipReqs)
		{
			buildingPredicate = null;
		}
		Eval(buildingPredicate, requirementContext).Act(callback);
	}

	public static BasePredicate GetBuildingPredicate(BuildingTemplate buildingTemplate, PlayerProfile profile, bool includeResourceCosts, int resourceMultiplier = 1)
	{
		List<BasePredicate> predicates = new List<BasePredicate>();
		predicates.Add(BasePredicate.Create(buildingTemplate.requirement));
		// The castle-level cap applies only to level-1 non-castle buildings, and a result of 0
		// adds no constraint.
		if (buildingTemplate.level == 1 && buildingTemplate.type != BuildingType.Castle)
		{
			int maxLevelToBuildKeepPlus = TileWorldUtils.CanBuildAnotherAtCastleLevel(profile.World, buildingTemplate);
			if (maxLevelToBuildKeepPlus != 0)
			{
				predicates.Add(new CastleLevelPredicate(maxLevelToBuildKeepPlus));
			}
		}
		if (buildingTemplate.requiresBuilder > 0)
		{
			// The builder need is expressed as a FreeBuilderRequirement built from a transfer
			// object, so it is evaluated like any configured requirement.
			predicates.Add(BasePredicate.Create((RequirementTemplate)FreeBuilderRequirement.CreateAndPopulate(Config.Shared, new RequirementTemplateTO()
			{
				FreeBuilderRequirement = new FreeBuilderRequirementTO()
				{
					numberOfBuilders = buildingTemplate.requiresBuilder
				}
			})));
		}

		if (includeResourceCosts)
		{
			AddMultiCosts(predicates, buildingTemplate.costs, profile, resourceMultiplier);
		}
		return PredicateCombinator.CreateAnd(predicates);
	}

	/// <summary>
	/// Scans the upgrade limits for the troop's class whose maxLevel is at or above the troop's
	/// level, and keeps the lowest matching workshop level.
	/// </summary>
	private static BuildingPredicate GetTroopWorkshopPredicate(TroopTemplate troopTemplate)
	{
		BuildingPredicate baseWorkshopRequirement = null;
		IntRangeTO workshopLevelRange = null;
		using (IEnumerator<TroopUpgradeLimit> enumerator = Config.Shared.troopUpgradeLimits.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				TroopUpgradeLimit current = enumerator.Current;
				if (current.troopClass == troopTemplate.upgradePath.troopClass && troopTemplate.level <= current.maxLevel)
				{
					// A matching limit with no workshop clears any workshop requirement found so
					// far and ends the scan.
					if (current.workshop == null)
					{
						baseWorkshopRequirement = null;
						break;
					}
					if (baseWorkshopRequirement == null)
					{
						// The first match creates the predicate and keeps its level range, so
						// later matches can lower its minimum.
						baseWorkshopRequirement = (BuildingPredicate)BasePredicate.Create(new RequirementTemplateTO
						{
							BuildingRequirement = new BuildingRequirementTO
							{
								quantityRequired = new IntRangeTO
								{
									min = 1,
									max = 100
								},
								selector = new BuildingSelectorTO
								{
									upgradePath = "uti-workshop",
									levelRange = workshopLevelRange = new IntRangeTO
									{
										min = current.workshop.level,
										max = 9999
									}
								}
							}
						});
					}
					else if (current.workshop.level < workshopLevelRange.min)
					{
						// Example: matches with workshop levels 3 and then 2 leave the range
						// minimum at 2.
						workshopLevelRange.min = current.workshop.level;
					}
				}
			}
		}
		return baseWorkshopRequirement;
	}

	public static BasePredicate GetTroopPredicate(this TroopTemplate troopTemplate, PlayerProfile profile, bool includeResourceCosts = true)
	{
		List<BasePredicate> predicates = new List<BasePredicate>();
		BuildingPredicate buildingPredicate = GetTroopWorkshopPredicate(troopTemplate);
		if (buildingPredicate != null)
		{
			predicates.Add(buildingPredicate);
		}
		predicates.Add(BasePredicate.Create(troopTemplate.requirement));
		if (includeResourceCosts)
		{
			// Troop costs are filtered by amount greater than 0, and each cost gets its own
			// predicate with no merging.
			predicates.AddRange(from r in troopTemplate.costs.Where(delegate(Resource c)
			{
				return c.amount > 0;
			})
            select (BasePredicate)ResourcePredicate.Create(r));
		}
		return PredicateCombinator.CreateAnd(predicates);
	}

	static void AddMultiCosts(
        List<BasePredicate> predicateList, 
        IEnumerable<Resource> costs, 
        PlayerProfile profile, 
        int resourceMultiplier = 1)
	{
	    var resources = costs.Where(ConfigUtils.HasCost).ToArray();
		// The first cost seeds the merged predicate. With no costs, FirstOrDefault passes the
		// default Resource.
		ResourcePredicate multiResourcePredicate = ResourcePredicate.Create(resources.FirstOrDefault(), resourceMultiplier);
		ResourcePredicate singleResourcePredicate;
		foreach (Resource item in resources.Skip(1))
		{
			// A later cost is merged into the first when AddSecondResourceIfCombinable accepts it
			// for this profile. Otherwise it gets its own predicate with the same multiplier.
			if (!multiResourcePredicate.AddSecondResourceIfCombinable(item, profile))
			{
				 singleResourcePredicate = ResourcePredicate.Create(item, resourceMultiplier);
				predicateList.Add(singleResourcePredicate);
			}
		}	
		// The merged predicate is always appended last, even when costs is empty.
		predicateList.Add(multiResourcePredicate);
	}

	public static void Act(RequirementTemplate requirement, Action<RequirementActionResult> callback)
	{
		// A null requirement counts as met, and the callback gets Success.
		if (requirement == null)
		{
			if (callback != null)
			{
				callback(new RequirementActionResult
				{
					Success = true
				});
			}
		}
		else
		{
			Eval(BasePredicate.Create(requirement)).Act(callback);
		}
	}

	public static bool Eval(RequirementTemplate template)
	{
		// A null template counts as met.
		return template == null || Eval(BasePredicate.Create(template)).Passed;
	}

	public static bool Eval(List<RequirementTemplate> templates)
	{
		if (templates != null)
		{
			// Stops at the first failing template. A null or empty list passes.
			foreach (RequirementTemplate template in templates)
			{
				if (!Eval(template))
				{
					return false;
				}
			}
		}
		return true;
	}

	public static EvalResult EvalBuilding(RequirementContext context)
	{
		List<BasePredicate> predicates = new List<BasePredicate>();
		// context.Target must be a BuildingTemplate, or the cast throws.
		BuildingTemplate buildingTemplate = (BuildingTemplate)context.Target;
		// Unlike GetBuildingPredicate, this checks the castle level whatever the building's level
		// or type, and adds no builder requirement.
		int maxLevelToBuildKeepPlus = TileWorldUtils.CanBuildAnotherAtCastleLevel(context.Profile.World, buildingTemplate);
		if (maxLevelToBuildKeepPlus != 0)
		{
			predicates.Add(new CastleLevelPredicate(maxLevelToBuildKeepPlus));
		}
		if (buildingTemplate.requirement != null)
		{
			predicates.Add(BasePredicate.Create(buildingTemplate.requirement));
		}
		AddMultiCosts(predicates, buildingTemplate.costs, context.Profile);
		return Eval(PredicateCombinator.CreateAnd(predicates), context);
	}

	public static RequirementContext CreateDefaultContext()
	{
		// Profile, target and the third member are all null.
		return new RequirementContext(null, null, null);
	}

	public static EvalResult Eval(BasePredicate predicate = null, RequirementContext context = null)
	{
		if (context == null)
		{
			context = CreateDefaultContext();
		}
		// A null predicate passes without any evaluation.
		bool passed = predicate == null;
		if (!passed)
		{
			passed = predicate.Evaluate(context);
		}
		return new EvalResult(predicate, passed, context);
	}

	/// <summary>
	/// Holds an evaluation outcome. Predicate drives the follow-up actions, and RequirementFailure
	/// supplies the short message.
	/// </summary>
	public struct EvalResult
	{
		private BasePredicate Predicate;

		private IRequirementFailure RequirementFailure;

		public bool Passed;

		public RequirementContext Context;

		public EvalResult(BasePredicate predicate, bool passed, RequirementContext context = null)
		{
			Predicate = predicate;
			// The predicate also serves as the failure source, so GetShortMessage asks it for the
			// message.
			RequirementFailure = predicate;
			Passed = passed;
			Context = context;
		}

		/// <summary>
		/// A result built from a failure alone has no predicate, so Act can only report success or
		/// cancellation.
		/// </summary>
		public EvalResult(IRequirementFailure requirementFailure, bool passed, RequirementContext context = null)
		{
			Predicate = null;
			RequirementFailure = requirementFailure;
			Passed = passed;
			Context = context;
		}

		public void Act(Action<RequirementActionResult> callback)
		{
			// On a pass, the predicate runs its success action. Without a predicate, the callback
			// gets Success.
			if (Passed)
			{
				if (Predicate != null)
				{
					Predicate.ActSuccess(Context, callback);
				}
				else if (callback != null)
				{
					callback(new RequirementActionResult
					{
						Success = true
					});
				}
			}
			else if (Predicate != null)
			{
				// On a failure, the predicate's own Act handles the response. Without a predicate,
				// the callback gets Cancelled.
				Predicate.Act(Context, callback);
			}
			else if (callback != null)
			{
				callback(new RequirementActionResult
				{
					Cancelled = true
				});
			}
		}

		public bool IsCostRelatedRequirementOnly()
		{
			// Evaluates again while ignoring ResourcePredicate parts, so true means only costs
			// blocked the pass. This needs a non-null Predicate.
			return Predicate.EvaluateIgnoring<ResourcePredicate>(Context);
		}

		public string GetShortMessage()
		{
            // Returns null when there is no failure source, such as after a skipped or empty
            // evaluation.
            return RequirementFailure != null ? RequirementFailure.GetShortMessage(Context) : null;
		}
	}
}
