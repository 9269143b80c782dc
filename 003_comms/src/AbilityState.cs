/*
 * Tracks one ability's cast cycle for an entity: a pre-cast wind-up, a post-cast recovery, an
 * optional take-turns wait, and a cooldown that runs beside them. StartCast seeds the wind-up and
 * animation. Tick counts the phases down one at a time. FinishPreCast fires CastFinished and sets
 * the later timers, and FinishPostCast fires PostCastFinished once no phase is left. Cast and
 * post-cast times can come from per-cast lists, stepped by indices that persist across casts until
 * ResetCastIndices, so consecutive casts form a sequence. Remaining cooldown is also exposed as
 * mana for display.
 */
using System;
using UnityEngine;
using com.torvinex.wolf.config;

public class AbilityState : EntityComponent, ManaDisplayable
{
	const int ManaMultiplier = 100;

	public event Action<AbilityState> StateChanged;
	public event Action ManaChanged;

	public AbilityTemplate Ability { get; private set; }
	
	public Action<AbilityState, CastData> CastFinished;
	public Action<AbilityState, CastData> PostCastFinished;
	public bool CanAutoCast;
	public bool OneTimeCast;
	public float preCastingLeft = -1;
	public float postCastingLeft = -1;
	public float cooldownLeft;
	public float takeTurnsPostCast = -1; 
	private CastData castData;
	/// <summary>
	/// Cleared by StartCast and set again just before FinishPostCast runs, or by Cancel, so the
	/// post-cast handlers fire at most once per cast.
	/// </summary>
	private bool finishedPostCast = true;
	private EntityAnimationStack animationStack;
	private int castIndex;
	private int postCastIndex;
	
	public AbilityState(AbilityTemplate ability)
	{
		Ability = ability;
		// Abilities tagged ManualCast are skipped by auto-casting in EntityAbilities.
		CanAutoCast = !ability.tags.Contains(AbilityTag.ManualCast);
	}
	
	public override void SetParent(TileEntity parent)
	{
		base.SetParent(parent);
	}

	public bool Casting {
		get {
			// Take turns post cast is part of casting, the ability is still active until
			// every target has attacked.
			return preCastingLeft > 0 || postCastingLeft > 0 || takeTurnsPostCast > 0;
		}
	}

	public bool IsPreCasting {
		get {
			return preCastingLeft > 0;
		}
	}

	public bool IsPostCasting {
		get {
			return postCastingLeft > 0;
		}
	}

	public bool IsTakingTurnsCasting {
		get {
			return takeTurnsPostCast > 0;
		}
	}

	public bool UsableNow {
		get {
			return !Casting && cooldownLeft <= 0;
		}
	}

	public void StartCast(CastData castData)
	{
		finishedPostCast = true;
		this.castData = castData;
		finishedPostCast = false;
		if (animationStack != null) {
			animationStack.Pop();
		}
		// Any earlier animation is popped first so only this cast's animation stays pushed; its
		// pop callback later ends the target's defensive reaction.
		animationStack = Status.PushAnimation(Ability.abilityAnimation, Ability.animationSpeed);
		if (animationStack != null && castData != null && castData.Target != null && castData.Target.Status != null) {
			EntityStatus targetStatus = castData.Target.Status;
			targetStatus.ReactToAttackStart(castData, Ability);
			animationStack.PopCallback += (obj) => {
				// Remove defense animation.
				targetStatus.ReactToAttackEnd();
			};
		}
		// A wind-up still running is kept rather than restarted; only a spent one takes a fresh
		// cast time, and a zero time finishes the wind-up at once.
		if (preCastingLeft <= 0) {
			preCastingLeft = GetCastTime(Ability);
		}
		if (preCastingLeft <= 0) {
			FinishPreCast();
		}
		if (StateChanged != null) {
			StateChanged(this);
		}
	}
	
	public void Cancel()
	{
		ResetCastIndices();
		finishedPostCast = true;
		preCastingLeft = -1;
		postCastingLeft = -1;
		takeTurnsPostCast = -1;
		cooldownLeft = -1;
		if (animationStack != null) {
			animationStack.Pop();
			animationStack = null;
		}
		if (StateChanged != null) {
			StateChanged(this);
		}
	}

	public override void Tick(float deltaTime)
	{
		// Only one phase counts down per tick, in the order pre-cast, post-cast, take-turns, so a
		// large deltaTime never spills over into the next phase.
		if (preCastingLeft > 0) {
			preCastingLeft -= deltaTime;
			if (preCastingLeft <= 0) {
				FinishPreCast();
			}
		}
		else if (postCastingLeft > 0 ) {
			postCastingLeft -= deltaTime;
			if(postCastingLeft <= 0) {
				// Ending recovery tells the target its opponent's turn is over, which clears the
				// target's own take-turns wait if this entity is what it is targeting.
				if(castData != null && castData.Target != null && castData.Target.Abilities != null) {
					castData.Target.Abilities.OpposingTurnFinished(Entity);
				}
			}
		}
		else if (takeTurnsPostCast > 0) {
			takeTurnsPostCast -= deltaTime;
		}
		// Fires once the last phase has run out, covering the post-cast and take-turns endings
		// that FinishPreCast does not handle itself.
		if (!finishedPostCast && !Casting) {
			finishedPostCast = true;
			FinishPostCast();
		}
		// Cooldown runs independently of the phases and may already be counting during post-cast.
		if (cooldownLeft > 0) {
			cooldownLeft -= deltaTime;
			if(ManaChanged != null) {
				ManaChanged();
			}
		}
	}

	public bool TargetIsTargetable {
		get {
			return castData.Target.Targetable || castData.Target == castData.Producer;
		}
	}

	private void FinishPreCast()
	{
		// PreCasting ended
		postCastingLeft = GetPostCastTime(Ability);
		cooldownLeft = GetCooldown(Ability);
		takeTurnsPostCast = Ability.takeTurnsTimer;
		if (CastFinished != null) {
			CastFinished(this, castData);
		}
		if (postCastingLeft <= 0) {
			finishedPostCast = true;
			FinishPostCast();
		}
		if (StateChanged != null) {
			StateChanged(this);
		}
	}

	private void FinishPostCast()
	{
		// castData is cleared before the callbacks so that a new cast started from inside them
		// keeps its own data.
		CastData localCastData = castData;
		castData = null;
		
		if (animationStack != null) {
			animationStack.Pop();
			animationStack = null;
		}
		if (PostCastFinished != null) {
			PostCastFinished(this, localCastData);
		}
		if (StateChanged != null) {
			StateChanged(this);
		}
	}

	public int Mana {
		get {
			// Whole seconds of cooldown elapsed, scaled by 100: cooldown 5 with 2.6 left gives
			// (int)2.4 = 2, so 200 out of a MaxMana of 500.
			return ((int)(Ability.cooldown - cooldownLeft)) * ManaMultiplier;
		}
	}

	public int MaxMana {
		get {
			return ((int)Ability.cooldown) * ManaMultiplier;
		}
	}

	private float GetCastTime(AbilityTemplate ability) {
		// Steps through the per-cast list and wraps: with times [0.5, 1.0], successive casts take
		// 0.5, 1.0, 0.5. Otherwise the single castTime is used.
		if(ability.castTimes != null && ability.abilityTemplateTO.castTimes.Count > 0) {
			if(ability.abilityTemplateTO.castTimes.Count <= castIndex) {
				castIndex = 0;
			}
			float time = ability.abilityTemplateTO.castTimes[castIndex];
			castIndex++;
			return time;
		}
		return ability.castTime;
	}

	private float GetPostCastTime(AbilityTemplate ability) {
		if(ability.postCastTimes != null && ability.abilityTemplateTO.postCastTimes.Count > 0) {
			// Walks the list and, past its end, restarts at entry 0 with the index set to 1, so
			// [0.3, 0.6] yields 0.3, 0.6, 0.3, 0.6.
			if(ability.abilityTemplateTO.postCastTimes.Count > postCastIndex) {
				float time = ability.abilityTemplateTO.postCastTimes[postCastIndex];
				postCastIndex++;
				return time;
			}
			postCastIndex = 1;
			return ability.abilityTemplateTO.postCastTimes[0];
		}
		return ability.postCastTime;
	}

	private float GetCooldown(AbilityTemplate ability) {
		// Runs after GetCastTime has advanced castIndex, so cooldown is 0 while entries remain in
		// the sequence and the full cooldown applies after the last one. With two cast times, the
		// first cast has no cooldown and the second has the full value.
		if(ability.castTimes != null && ability.abilityTemplateTO.castTimes.Count > 0) {
			if(ability.abilityTemplateTO.castTimes.Count > castIndex) {
				return 0;
			}
		}
		return ability.cooldown;
	}

	public void ResetCastIndices() {
		castIndex = postCastIndex = 0;
	}
}
