/*
 * Runs an entity's abilities: it builds one AbilityState per ability from the parent's template,
 * picks and starts casts, and ticks every state each frame. At most one state is active. Starting
 * it adds a busy locker on the status, and its PostCastFinished callback clears the locker and
 * immediately tries the next auto-cast. That callback passes in the finished state, so it can
 * reach further and continue its cast sequence. Troops also get a separate set of defensive states
 * that replace the normal list when fighting enemy troops. Range, line-of-sight, owner and tag
 * checks decide whether a target can be cast at. One-time states are created for custom or queued
 * abilities and are removed after use.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;

public class EntityAbilities : EntityComponent
{
	public event Action<AbilityTemplate, CastData> OnStartCast;
	public event Action<AbilityTemplate, CastData> Casted;
	public event Action<AbilityTemplate> OnCancelCast;
	public event Action<AbilityState> AbilityStateAdded;
	public event Action<AbilityState> AbilityStateRemoved;
	public AbilityTemplate PrimaryAbility { get; private set;  }
	public List<AbilityState> AbilityStates { get; private set; }
	public float CastSpeedMultiplier = 1;
	public bool CanAutoCast = true;
	/// <summary>
	/// Kept outside AbilityStates, like DefensiveTroopAbilityStates, so neither appears in
	/// AbilityStateAdded or AbilityStateRemoved events or in variant rebuilds; Tick ticks both
	/// separately.
	/// </summary>
	private AbilityState DefensiveTroopRangedAbilityState;
	/// <summary>
	/// Written by the line-of-sight check and passed into CastData by the target-based
	/// StartUseState.
	/// </summary>
	private Vector3 targetOffset = Vector3.zero;

	public EntityAbilities()
	{
		AbilityStates = new List<AbilityState>();
	}

	public override void SetParent(TileEntity parent)
	{
		base.SetParent(parent);
		// Defensive states are built once here; a later variant change rebuilds only the normal
		// states.
		if (TemplateAsTroop != null) {
			if (TemplateAsTroop.upgradePath != null &&
			    TemplateAsTroop.upgradePath.troopIdentity != null &&
			    TemplateAsTroop.upgradePath.troopIdentity.defensiveRangedAbility != null) {
				DefensiveTroopRangedAbilityState = new AbilityState(TemplateAsTroop.upgradePath.troopIdentity.defensiveRangedAbility);
				DefensiveTroopRangedAbilityState.CastFinished = OnCastFinished;
				DefensiveTroopRangedAbilityState.PostCastFinished = OnPostCastFinished;
				DefensiveTroopRangedAbilityState.SetParent(Entity);
			}
			if (TemplateAsTroop.abilitiesVsEnemyTroops.Count > 0) {
				foreach (AbilityTemplate ability in TemplateAsTroop.abilitiesVsEnemyTroops) {
					if (ability == null) {
						continue;
					}
					AddDefensiveTroopAbilityState(ability);
				}
			}
			// The shared fallback applies only when the template supplied no usable anti-troop
			// ability.
			if (DefensiveTroopAbilityStates.Count == 0 && Config.Shared.battleConfig.fallbackDefensiveTroopAbility != null) {
				AddDefensiveTroopAbilityState(Config.Shared.battleConfig.fallbackDefensiveTroopAbility);
			}
		}
		SetParentAbilities(parent);
		parent.OnVariantChanged += HandleVariantChanged;
	}

	public float PrimaryRange {
		get {
			return PrimaryAbility != null && PrimaryAbility.range != null ? PrimaryAbility.range.max : 0;
		}
	}

	public bool RequiresLineOfSight()
	{
		bool requiresLineOfSight = false;
		// The loop stops at the first state with under 10 of cooldown left, so the answer comes
		// from that state, or from the last state reached that has an ability. An empty list gives
		// false.
		foreach (AbilityState state in AbilityStates) {
			if (state.Ability != null) {
				requiresLineOfSight = state.Ability.requiresLineOfSight;
			}
			if (state.cooldownLeft < 10) {
				break;
			}
		}
		return requiresLineOfSight;
	}

	public bool Casting {
		get {
			return activeState != null && activeState.Casting;
		}
	}

	public float CastingLeft {
		get {
			return activeState != null ? activeState.preCastingLeft : 0;
		}
	}

	public float PostCastingLeft {
		get {
			return activeState != null ? activeState.postCastingLeft : 0;
		}
	}

	public void CancelCurrent()
	{
		if (activeState != null) {
			CancelUseState(activeState);
		}
	}

	public bool HasAbilities {
		get {
			return AbilityStates.Count > 0;
		}
	}

	private AbilityState AddAbilityState(AbilityTemplate ability)
	{
		AbilityState state = new AbilityState(ability);
		state.CastFinished = OnCastFinished;
		state.PostCastFinished = OnPostCastFinished;
		AddAbilityState(state);
		state.SetParent(Entity);
		return state;
	}
	private readonly List<AbilityState> DefensiveTroopAbilityStates = new List<AbilityState>();

	private AbilityState AddDefensiveTroopAbilityState(AbilityTemplate ability)
	{
		AbilityState state = new AbilityState(ability);
		state.CastFinished = OnCastFinished;
		state.PostCastFinished = OnPostCastFinished;
		DefensiveTroopAbilityStates.Add(state);
		state.SetParent(Entity);
		return state;
	}

	private void HandleVariantChanged(EntityVariantTemplate variant)
	{
		// Cleared so the selection rule in SetParentAbilities starts over for the new variant's
		// abilities.
		PrimaryAbility = null;
		SetParentAbilities(Entity);
	}

	private void SetParentAbilities(TileEntity parent)
	{
		ClearAbilityStates();
		List<AbilityTemplate> myAbilities = parent.GetAbilities();
		foreach (var ability in myAbilities) {
			if (ability == null) {
				continue;
			}
			AddAbilityState(ability);
			// The first ability becomes primary unless one is tagged Primary, and the last tagged
			// one wins: for [A, B(Primary), C] the result is B.
			if (PrimaryAbility == null || ability.tags.Contains(AbilityTag.Primary)) {
				PrimaryAbility = ability;
			}
		}
	}

	private void ClearAbilityStates()
	{
		// Removal events are raised before the list is emptied, so listeners still see each state.
		if (AbilityStateRemoved != null) {
			foreach (AbilityState state in AbilityStates) {
				AbilityStateRemoved(state);
			}
		}
		AbilityStates.Clear();
	}

	private void AddAbilityState(AbilityState state)
	{
		AbilityStates.Add(state);
		if (AbilityStateAdded != null) {
			AbilityStateAdded(state);
		}
	}

	private void RemoveAbilityState(AbilityState state)
	{
		if (AbilityStateRemoved != null) {
			AbilityStateRemoved(state);
		}
		AbilityStates.Remove(state);
	}

	public void OverridePrimaryAbility(AbilityTemplate ability)
	{
		// Looked up before the list is cleared; its timers are copied onto the replacement, so an
		// override does not reset the cooldown or an ongoing recovery.
		AbilityState existingPrimaryState = FindAbilityState(PrimaryAbility);
		// Detaches the mana display if it shows one of the states about to be discarded.
		if (Status.ManaDisplay is AbilityState) {
			foreach (AbilityState state in AbilityStates) {
				if (Status.ManaDisplay == state) {
					Status.ManaDisplay = null;
					break;
				}
			}
		}
		CancelCurrent();
		ClearAbilityStates();
		AbilityState newPrimaryState = AddAbilityState(ability);
		PrimaryAbility = ability;
		newPrimaryState.cooldownLeft = existingPrimaryState.cooldownLeft;
		newPrimaryState.postCastingLeft = existingPrimaryState.postCastingLeft;
		newPrimaryState.takeTurnsPostCast = existingPrimaryState.takeTurnsPostCast;
	}

	public bool CanUse(AbilityTemplate ability)
	{
		AbilityState state = FindAbilityState(ability);
		return state != null && !state.Casting && state.cooldownLeft <= 0;
	}

	public bool IsTargetInRangeForAbility(TileEntity target, AbilityTemplate ability, bool defaultReturn = false, float overrideMaxRange = -1)
	{
		bool inRange = defaultReturn;
		var range = ability.range;
		// Without a positive max range the answer is defaultReturn. Distance is measured between
		// outer edges, a min of 0 or less means no minimum, and overrideMaxRange can only widen
		// the range: with min 2, max 6, override 8 and distance 7, the target is in range.
		if (range != null && range.max > 0) {
			float maxRange = range.max;
			if(overrideMaxRange > maxRange) {
				maxRange = overrideMaxRange;
			}
			if (target != null) {
				float distance = Position.GetDistanceFromOuterToOuter(target);
				inRange = ((range.min <= 0) || distance >= range.min) && distance <= maxRange;
			}
		}
		// Line of sight is checked only after range passes, and the check also sets targetOffset
		// for the next cast.
		if (inRange && ability.requiresLineOfSight && ability.range != null) {
			inRange = HasLineOfSight(target, out targetOffset);
		}
		return inRange;
	}

	/// <summary>
	/// True when no wall stands between this entity and the target; the cast then aims at the
	/// target's centre (no offset).
	/// </summary>
	private bool HasLineOfSight(TileEntity target, out Vector3 offset)
	{
		offset = Vector3.zero;
		return target != null && TileWorldUtils.IsPathBlocked(CenterPosition, target.CenterPosition, World, target) == null;
	}

	public bool IsTargetPositionInRangeForAbility(Vector3 position, AbilityTemplate ability, bool defaultReturn = false)
	{
		bool inRange = defaultReturn;
		var range = ability.range;
		if (range != null && range.max > 0) {
			// Unlike the entity version, this measures from centre to point and applies no
			// override or line-of-sight check.
			float distance = (Position.CenterPosition - position).magnitude;
			inRange = ((range.min <= 0) || distance >= range.min) && distance <= range.max;
		}
		return inRange;
	}

	public override void Tick(float deltaTime)
	{
		int stateCount = AbilityStates.Count;
		if (stateCount == 0) {
			return;
		}
		// Scaling deltaTime speeds up every timer: at multiplier 1.5, a 0.1 s frame advances casts
		// and cooldowns by 0.15.
		deltaTime *= CastSpeedMultiplier;
		bool busy = Status.BusyFor(this);
		// Interrupts the active cast when the entity is busy or the target can no longer be hit,
		// except during post-cast recovery.
		if (activeState != null && activeState.postCastingLeft <= 0) {
			if (busy || !activeState.TargetIsTargetable) {
				CancelUseState(activeState);
			}
		}
		// Auto-casting runs before the states tick, so a cast started now begins counting down in
		// this same frame.
		if (!busy) {
			TryAutoCastAbility();
		}
		// Iterates backwards because a tick can end a one-time cast and remove its state from the
		// list.
		for (int i = AbilityStates.Count - 1; i >= 0; i--) {
			AbilityStates[i].Tick(deltaTime);
		}
		for (int i = DefensiveTroopAbilityStates.Count - 1; i >= 0; i--) {
			DefensiveTroopAbilityStates[i].Tick(deltaTime);
		}
		if (DefensiveTroopRangedAbilityState != null) {
			DefensiveTroopRangedAbilityState.Tick(deltaTime);
		}


		// A queued ability fires after the ticks as a one-time cast, at the navigation's chosen
		// target or else at the entity itself. The queue holds one ability, so a later queue call
		// replaces an earlier one.
		if (queuedInstantAbility != null) {
			TileEntity target = null;
			if (Entity.Navigation != null) {
				target = Entity.Navigation.FindTargetForAbility(queuedInstantAbility);
			}
			if (target == null) {
				target = Entity;
			} else {
				Entity.Position.FacePosition(target.CenterPosition);
			}
			CastCustomAbility(queuedInstantAbility, new CastData(Entity, target, target.CenterPosition));
			queuedInstantAbility = null;
		}
	}

	private void TryAutoCastAbility(AbilityState prevAbility = null)
	{
		if (!CanAutoCast) {
			return;
		}
		TileEntity target = TargetEntity;
		// Only one cast runs at a time: nothing starts while a state is active.
		if (target == null || !target.Targetable || activeState != null) {
			return;
		}

		// Doing defensive abilities vs troops if on defense
		List<AbilityState> abilities = AbilityStates;
		// With the defenders-melee feature on, a troop facing an enemy troop uses only its
		// defensive states, with the ranged one first.
		if (GameFeatures.Instance.Battle_DefendersMelee && target.Owner != Owner && TemplateAsTroop != null && target.TemplateAsTroop != null) {
			// Overwrites the default troop abilities if attacking a defending troop
			abilities = new List<AbilityState>();
			if (DefensiveTroopRangedAbilityState != null) {
				abilities.Add(DefensiveTroopRangedAbilityState);
			}
			if (DefensiveTroopAbilityStates.Count > 0) {
				// Add custom abilities vs troops
				abilities.AddRange(DefensiveTroopAbilityStates);
			}
		}

		int stateCount = abilities.Count;
		for (int i = 0; i < stateCount; i++) {
			AbilityState state = abilities[i];
			if (!state.CanAutoCast) {
				continue;
			}
			AbilityTemplate ability = state.Ability;
			float overrideOuterRange = -1;
			// The state that just finished may use its outer max range, so a repeat cast is not
			// lost when the target has moved just past normal range.
			if (state == prevAbility && ability != null && ability.range != null) {
				overrideOuterRange = ability.outerMaxRange;
			}
			if (IsTargetInRangeForAbility(target, ability, false, overrideOuterRange) && CanCastToTarget(target, ability)) {
				// Each candidate in range rolls its chanceToChoose, but the last one in the list
				// needs no roll. With three states at 0.3 chance, the third is taken whenever the
				// first two fail their rolls, provided it is in range and castable.
				if (World.Random.Chance(ability.chanceToChoose) || i == (stateCount - 1)) {
					Position.FaceToTarget();
					StartUseState(state, TargetEntity);
				}
			}
			// StartUseState can refuse a state that is not usable now, so the loop continues until
			// one actually becomes active.
			if (activeState != null) {
				break;
			}
		}
	}

	public AbilityState GetActiveState()
	{
		return activeState;
	}

	private AbilityState FindAbilityState(AbilityTemplate ability)
	{
		return AbilityStates.Find(a => a.Ability == ability);
	}

	AbilityState activeState;
	AbilityTemplate queuedInstantAbility;

	private void CancelUseState(AbilityState state)
	{
		// A state that is not casting is left alone, even when it is the active state.
		if (state.Casting) {
			state.Cancel();
			if (activeState == state) {
				activeState = null;
				Status.RemoveBusyLocker(Abilities);
			}
			// One-time states exist for a single cast, so a cancel discards them too.
			if (state.OneTimeCast && AbilityStates.Contains(state)) {
				RemoveAbilityState(state);
			}
			if (OnCancelCast != null) {
				OnCancelCast(state.Ability);
			}
		}
	}

	private void StartUseState(AbilityState state, TileEntity target)
	{
		if (!state.UsableNow) {
			return;
		}
		// Targeted auto-casts are aimed at the midpoint between the two entity centres.
		Vector3 middlePos = Vector3.Lerp(CenterPosition, target.CenterPosition, 0.5f);
		StartUseState(state, new CastData(Entity, target, middlePos, targetOffset));
	}

	private void StartUseState(AbilityState state, CastData data)
	{
		if (!state.UsableNow) {
			return;
		}
		// Replaces any active cast; the busy locker is then added for the new one.
		if (activeState != null) {
			activeState.Cancel();
		}
		activeState = state;
		Status.AddBusyLocker(Abilities);
		state.StartCast(data);
		OnStartCastAbility(state.Ability, data);
	}

	private void OnCastFinished(AbilityState state, CastData castData)
	{
		// Only the active state may deliver its effect through the Caster.
		if (activeState != state) {
			Logger.Warn("Ability state finished casting where it is not active.");
			return;
		}
		Caster.Cast(state.Ability, castData);
	}

	private void OnPostCastFinished(AbilityState state, CastData castData)
	{
		if (activeState != state) {
			Logger.Warn("Ability state " + state.Ability.id + " finished post casting where it is not active.");
			return;
		}
		// The slot and busy lock are released first, because TryAutoCastAbility does nothing while
		// a state is active.
		activeState = null;
		Status.RemoveBusyLocker(Abilities);
		if (state.OneTimeCast) {
			RemoveAbilityState(state);
		}
		if (!Status.BusyFor(this)) {
			if (state.Ability.reevaluateTarget) {
				Navigation.SetTargetEntity(Navigation.FindTarget(), false, false);
			}
			// Passing in the finished state lets it use its outer range when it is picked again.
			TryAutoCastAbility(state);
		}
		// If the same state was chosen again, its cast indices carry on and the cast-time sequence
		// continues; otherwise the sequence restarts at its first entry.
		if (state != activeState && state != null) {
			state.ResetCastIndices();
		}
	}

	public override void PopulateViewComponents(GameObject go)
	{
		go.AddComponent<EntityAbilityView>();
	}

	public bool CanCastToTarget(TileEntity target, AbilityTemplate ability)
	{
		return ability != null && CanCastToTarget(target, ability.targets, ability.targetableFlags, ability.nonTargetableFlags);
	}

	public bool CanCastToTarget(TileEntity target,
	                            ICollection<AbilityTargets> targetTypes,
	                            ICollection<string> requiredTags = null,
	                            ICollection<string> requiredNotTags = null)
	{
		if (target == null || !target.Targetable) {
			return false;
		}
		return MatchesTargetOwnerRequirements(target, targetTypes)
			&& MatchesTargetableTags(target, requiredTags)
			&& MatchesNotTargetableTags(target, requiredNotTags);
	}

	public bool MatchesTargetOwnerRequirements(TileEntity target, ICollection<AbilityTargets> targetTypes)
	{
		// Enemies pass when the list is empty or contains Enemy, and self is rejected when treated
		// as an enemy. Self needs Self, and other non-enemies need Friendly, so an empty list
		// allows only enemies.
		bool canTarget = true;
		bool targetIsEnemy = AssumedOwner.IsEnemy(target);
		
		if (targetIsEnemy) {
			if (targetTypes.Count != 0 && !targetTypes.Contains(AbilityTargets.Enemy)) {
				canTarget = false;
			}
			if (Entity == target) {
				canTarget = false;
			}
		}
		else if (Entity == target) {
			if (targetTypes.Contains(AbilityTargets.Self)) {
				canTarget = true;
			}
			else {
				canTarget = false;
			}
		}
		else if (!targetTypes.Contains(AbilityTargets.Friendly)) {
			canTarget = false;
		}

		return canTarget;
	}

	public bool MatchesTargetableTags(TileEntity target, ICollection<string> requiredTags)
	{
		return target.HasAnyOptionalTag(requiredTags);
	}

	public bool MatchesNotTargetableTags(TileEntity target, ICollection<string> requiredNotTags)
	{
		// A missing or empty exclusion list excludes nothing.
		return requiredNotTags == null || requiredNotTags.Count == 0 || !target.HasAnyOptionalTag(requiredNotTags);
	}

	public void TryCastAbility(AbilityTemplate ability, CastData castData)
	{
		bool foundState = false;
		// Searches from the end. A found state that is still casting or on cooldown is simply not
		// started, and there is no fallback to a custom cast.
		for (int i = AbilityStates.Count - 1; i >= 0; --i) {
			AbilityState state = AbilityStates[i];
			if (state.Ability == ability) {
				foundState = true;
				StartUseState(state, castData);
				break;
			}
		}
		if (!foundState) {
			CastCustomAbility(ability, castData);
		}
	}

	public void CastCustomAbility(AbilityTemplate ability, CastData castData, Action<AbilityState, CastData> castCompleteCallback = null)
	{
		// A fresh one-time state is added even if the ability already has one. The optional
		// callback runs after OnPostCastFinished because it is appended to the same delegate.
		AbilityState state = AddAbilityState(ability);
		state.OneTimeCast = true;
		if (castCompleteCallback != null) {
			state.PostCastFinished += castCompleteCallback;
		}
		StartUseState(state, castData);
	}

	public void CastCustomAbilityImmediately(AbilityTemplate ability, CastData castData)
	{
		// Bypasses the state machine entirely: no cast times, cooldown or busy lock.
		OnStartCastAbility(ability, castData);
		Caster.Cast(ability, castData);
	}

	private void OnStartCastAbility(AbilityTemplate ability, CastData castData)
	{
		if (OnStartCast != null) {
			OnStartCast(ability, castData);
		}
	}

	public void OnCastedAbility(AbilityTemplate ability, CastData castData)
	{
		if (Casted != null) {
			Casted(ability, castData);
		}
	}

	public void OpposingTurnFinished(TileEntity attacker)
	{
		// Only the entity's current target can end its turn. Every take-turns wait, defensive ones
		// included, then ends on the next tick.
		if (attacker == null || attacker != TargetEntity) {
			return;
		}
		foreach (AbilityState state in AbilityStates) {
			state.takeTurnsPostCast = 0;
		}
		foreach (AbilityState state in DefensiveTroopAbilityStates) {
			state.takeTurnsPostCast = 0;
		}
	}

	public void ResetState()
	{
		// CancelCurrent only cancels a casting state; the block below also clears an active state
		// that is no longer casting.
		CancelCurrent();
		if(activeState != null) {
			activeState.Cancel();
			activeState = null;
			Status.RemoveBusyLocker(Abilities);
		}
	}

	public float GetPathfindingRange()
	{
		float primaryRange = 0;
		// Uses the same stopping rule as RequiresLineOfSight: the range of the first state with
		// under 10 of cooldown left, else of the last state, and 0 for no states or no range. With
		// A (cooldown left 12, range 3) then B (cooldown left 2, range 8), the result is 8.
		foreach (AbilityState state in AbilityStates) {
			if(state.Ability != null && state.Ability.range != null) {
				primaryRange = state.Ability.range.max;
			}
			else {
				primaryRange = 0;
			}
			if(state.cooldownLeft < 10) {
				break;
			}
		}
		return primaryRange;
	}

	public void QueueInstantAbility(AbilityTemplate abilityToQueue)
	{
		queuedInstantAbility = abilityToQueue;
	}

	public bool IsStateRangedDefensiveAbility(AbilityState state)
	{
		return state == DefensiveTroopRangedAbilityState;
	}

	public AbilityTemplate GetBestAbilityToUseRightNow() {
		AbilityTemplate primaryAbility = PrimaryAbility;
		AbilityTemplate shortestCooldownAbility = primaryAbility;
		// Returns the primary at once if it is ready to within 0.01. Otherwise it returns the
		// ability with the least cooldown left, with earlier states winning ties, and
		// PrimaryAbility when there are no states.
		float cooldownLeftMin = float.MaxValue;
		for(int i=0; i<AbilityStates.Count; i++) {
			AbilityState abilityState = AbilityStates[i];
			if(abilityState.Ability == primaryAbility && abilityState.cooldownLeft <= 0.01f) {
				return primaryAbility;
			} else if(abilityState.cooldownLeft < cooldownLeftMin) {
				cooldownLeftMin = abilityState.cooldownLeft;
				shortestCooldownAbility = abilityState.Ability;
			}
		}
		return shortestCooldownAbility;
	}
}
