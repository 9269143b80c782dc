/*
 * Turns requirement templates from config into predicate objects and caches them by template id.
 * The static constructor maps each template type to a predicate type, clears the cache when config
 * changes, and installs a default handler that shows short messages in a dialog. Create checks the
 * cache first, then builds the mapped predicate type by reflection. Subclasses override
 * evaluation, progress, messages and recheck hooks on top of the defaults here.
 */
using System;
using System.Collections.Generic;

// BasePredicate holds some functional state about requirements.
// BasePredicate *may* hold no state.  Or it may adapt a template.
//
// BasePredicates are correct only as long as their RequirementContext.
// The RequirementContext can change state such that the BasePredicate's
// evaluation changes.  Many predicates wholly ignore the RequirementContext
// and will always evaluate the same way.

public abstract class BasePredicate : IRequirementFailure {
	public abstract bool Evaluate(RequirementContext context);

	public abstract string GetId();
	public abstract com.torvinex.wolf.config.RequirementTemplate Template { get ; }

	/// <summary>
	/// Keyed by template id and shared by every predicate type. Only templates with a non-empty id
	/// are stored. Clearing on config change keeps predicates built from older templates from being
	/// returned.
	/// </summary>
	private static Dictionary<string, BasePredicate> predicateCache = new Dictionary<string, BasePredicate>();
	/// <summary>
	/// Keyed by the template's exact runtime type. A template whose subclass is not registered
	/// finds no entry.
	/// </summary>
	private static Dictionary<Type, Type> requirementToPredicateMap = new Dictionary<Type, Type>();

	public static event Action<string> OnShowShortMessage;
	
	static BasePredicate() {
		// Clear the requirement cache when the config is reloaded.
		Config.GameHandle.ConfigChanged += () => ClearCache();
		
		// Each registered predicate type needs a public constructor that takes its template,
		// because Create passes the template as the only constructor argument.
		Register<com.torvinex.wolf.config.RequirementCombinator, PredicateCombinator>();
		Register<com.torvinex.wolf.config.CastleLevelRequirement, CastleLevelPredicate>();
		Register<com.torvinex.wolf.config.ResourceRequirement, ResourcePredicate>();
		Register<com.torvinex.wolf.config.AllianceRoleRequirement, AllianceRolePredicate>();
		Register<com.torvinex.wolf.config.AllianceProjectRequirement, AllianceProjectPredicate>();
		Register<com.torvinex.wolf.config.AllianceLevelRequirement, AllianceLevelPredicate>();
		Register<com.torvinex.wolf.config.ContextRequirement, ContextPredicate>();
		Register<com.torvinex.wolf.config.BuildingRequirement, BuildingPredicate>();
		Register<com.torvinex.wolf.config.SwitchRequirement, SwitchPredicate>();
		Register<com.torvinex.wolf.config.WorldVariableRequirement, WorldVariablePredicate>();
		Register<com.torvinex.wolf.config.ProfileRequirement, ProfilePredicate>();
		Register<com.torvinex.wolf.config.AllianceMembersRequirement, AllianceMembersPredicate>();
		Register<com.torvinex.wolf.config.ManaRequirement, WorldManaPredicate>();
		Register<com.torvinex.wolf.config.PlayerLeagueLevelRequirement, PlayerLeaguePredicate>();
		Register<com.torvinex.wolf.config.AllianceLeagueLevelRequirement, AllianceLeagueLevelPredicate>();
		Register<com.torvinex.wolf.config.StatRequirement, StatPredicate>();
		Register<com.torvinex.wolf.config.FreeBuilderRequirement, FreeBuilderPredicate>();
		Register<com.torvinex.wolf.config.ContestRequirement, ContestPredicate>();
		Register<com.torvinex.wolf.config.TutorialGroupRequirement, TutorialGroupPredicate>();
		Register<com.torvinex.wolf.config.GlobalRequirement, GlobalPredicate>();
		Register<com.torvinex.wolf.config.PerkModifierRequirement, PerkModifierPredicate>();
		Register<com.torvinex.wolf.config.QuestStateRequirement, QuestStatePredicate>();
		Register<com.torvinex.wolf.config.BattleBoostRequirement, BattleBoostPredicate>();
		Register<com.torvinex.wolf.config.BattleInactiveRequirement, BattleInactivePredicate>();
		Register<com.torvinex.wolf.config.FactionRequirement, FactionPredicate>();
		Register<com.torvinex.wolf.config.PlayerLevelRequirement, PlayerLevelPredicate>();
		Register<com.torvinex.wolf.config.CampaignCompleteRequirement, CampaignCompletePredicate>();
		Register<com.torvinex.wolf.config.TroopRequirement, TroopPredicate>();
		
		// This default handler is added once. Other subscribers to the event run alongside it
		// rather than replacing it.
		OnShowShortMessage += (string message) => BasicDialog.Show(message, null);
	}

	public static void ClearCache() {
		predicateCache.Clear();
	}

	public static void Register<Req, Pred>() 
		where Req : com.torvinex.wolf.config.RequirementTemplate 
		where Pred : BasePredicate {
		// Registering the same template type again overwrites the earlier mapping. Predicates
		// already cached keep their old type until ClearCache runs.
		requirementToPredicateMap[typeof(Req)] = typeof(Pred);
	}
	
	public static BasePredicate Create(com.torvinex.wolf.config.RequirementTemplateTO template) {
		// Builds a populated template from the transfer object using the shared config, then goes
		// through the same cache lookup as the other overload.
		return Create(com.torvinex.wolf.config.RequirementTemplate.CreateAndPopulate(Config.Shared, template));
	}

	public static BasePredicate Create(com.torvinex.wolf.config.RequirementTemplate template) {
		BasePredicate req = null;
		if (template != null) {
			// An empty id skips the cache for both lookup and storage, so every call builds a new
			// predicate.
			if (string.IsNullOrEmpty(template.id) || !predicateCache.TryGetValue(template.id, out req)) {
				Type useType;
				if (requirementToPredicateMap.TryGetValue(template.GetType(), out useType)) {
					// Activator.CreateInstance throws if the mapped type has no public constructor
					// that accepts this template.
					req = (BasePredicate) Activator.CreateInstance(useType, template);
				} else {
					// Nothing is cached for an unregistered type, so each later call warns again
					// and returns null.
					Logger.WarnCh("actions", "Unregistered requirement type: " + template.GetType().Name + " id=" + template.id);
				}
				
				if (req != null && !string.IsNullOrEmpty(template.id)) {
					// Add cannot collide here, because the lookup just before found no entry for
					// this id.
					predicateCache.Add(template.id, req);
				}
			}
		}
		// Returns null for a null template or an unregistered type, so callers must check the
		// result.
		return req;
	}
	
	// Calling with REQ = the type of this will use some sense to determine if show can be actually _shown_ to the user.
	public virtual bool EvaluateIgnoring<REQ>(RequirementContext context) where REQ : BasePredicate {
		// If REQ is exactly this predicate's runtime type, the result is true without evaluating.
		// For example, EvaluateIgnoring<BuildingPredicate> on a BuildingPredicate returns true;
		// for other types this base version falls through to Evaluate.
		return typeof(REQ) == GetType() || Evaluate(context);
	}
	
	public virtual string GetShortMessage(RequirementContext context) {
		// A null default means no message, so GetShortMessages returns null and Act shows nothing.
		return null;
	}

	public virtual string[] GetShortMessages(RequirementContext context) {
		var shortMessage = GetShortMessage(context);
		if (!string.IsNullOrEmpty(shortMessage)) {
			return new[] { shortMessage };
		}

		// Returns null, not an empty array, when there is no message.
		return null;
	}

	public virtual void Act(RequirementContext context, Action<RequirementActionResult> callback) {
		// Act shows the message if one exists and a handler is attached, then reports the action
		// as cancelled, because this default cannot satisfy the requirement itself.
		var shortMessage = GetShortMessage(context);

		if (OnShowShortMessage != null && !string.IsNullOrEmpty(shortMessage)) {
			OnShowShortMessage(shortMessage);
		}

		if (callback != null) {
			callback(new RequirementActionResult {
				Cancelled = true
			}); 
		}
	}

	public virtual void ActSuccess(RequirementContext context, Action<RequirementActionResult> callback) {
		if (callback != null) {
			// Reports success without calling Evaluate.
			callback(new RequirementActionResult {
				Success = true
			});
		}
	}

	public virtual int GetGoalProgress() {
		// The default progress is binary: a goal of 1 and a current value of 1 or 0.
		return 1;
	}
	
	public virtual int GetCurrentProgress(RequirementContext context) {
		return Evaluate(context) ? 1 : 0;
	}

	/// <summary>
	/// Does nothing by default. Predicates whose inputs change over time override this to subscribe
	/// the recheck delegate.
	/// </summary>
	public virtual void AttachUserRecheck(Action recheck) {
	}

	public virtual void DetachUserRecheck(Action recheck) {
	}
}
