/*
 * Lets the host soak up mana from nearby givers and turns how full it is into damage and
 * walk-speed bonuses. On attach it becomes the entity's mana display and registers with each
 * ManaAwareWorldComponent. AbsorbMana adds at least one point per call, capped at MaxMana,
 * rescales both bonuses by the new fill ratio, and applies the full-mana effects when the cap is
 * reached. On removal it undoes the speed bonus, unregisters, and casts death abilities chosen by
 * how full it was.
 */
using System.Collections.Generic;
using com.torvinex.wolf.config;
using UnityEngine;

public class EntityElementalEffect : EntityEffect, ManaAwareEntity, ManaDisplayable
{
	public event System.Action<int, TileEntity> ManaAdded;
	public event System.Action ManaChanged;

	private ElementalEffect elementalEff;
	/// <summary>
	/// Applied to every attack the host produces. It stays 1 until mana is gained.
	/// </summary>
	private float dmgMultiplier = 1f;
	/// <summary>
	/// The speed amount added so far, kept so later changes and removal subtract exactly what was
	/// added.
	/// </summary>
	private float speedMultiplierAdded = 0f;

	public EntityElementalEffect(EffectTemplate effectTemplate)
		: base(effectTemplate)
	{
		elementalEff = effectTemplate.elementalEffect;
		MaxMana = (int)elementalEff.maxMana;
	}

	public int Mana{ get; private set; }
	public int MaxMana{ get; private set; }

	public override void SetParent (TileEntity parent)
	{
		base.SetParent (parent);
		Status.ManaDisplay = this;
		World.ForEachComponent<ManaAwareWorldComponent>((w) => { 
			w.RegisterManaAware(this);
		});
	}

	public bool CanAbsorbMana (TileEntity giver, int mana)
	{
		return Position.IsInRange(giver, elementalEff.manaRange);
	}

	public void AbsorbMana (TileEntity giver, int totalManaAmount, List<ManaAwareEntity> shares)
	{
		// At least one point even when the shared amount is zero or negative.
		int gain = Mathf.Max(1, totalManaAmount);
		int newMana = gain + Mana;
		// e.g. MaxMana 10, Mana 9 and gain 3 give newMana 10, so gotMana is 1.
		if (newMana > MaxMana) {
			newMana = MaxMana;
		}
		if (newMana != Mana) {
			int gotMana = newMana - Mana;
			Mana = newMana;
			// e.g. Mana 5 of 10 with dmgIncreaseMultiplier 0.4 gives a ratio of 0.5 and
			// dmgMultiplier 1.2.
			float changeRatio = (float)Mana / (float)MaxMana;
			dmgMultiplier = 1f + (elementalEff.dmgIncreaseMultiplier * changeRatio);

			float changeSpeedMultiplier = elementalEff.speedIncreaseMultiplier * changeRatio;
			if (Navigation != null) {
				// Only the difference from the previous bonus is applied, so repeated absorbs do
				// not pile up.
				Navigation.WalkSpeedMultiplier += changeSpeedMultiplier - speedMultiplierAdded;
			}
			speedMultiplierAdded = changeSpeedMultiplier;
			
			TileLogger.Log(this, () => "Absorb mana " + gain + " out of " + totalManaAmount + " between " + shares.Count + " (" + Mana + "/" + MaxMana + ") dmgMultiplier " + dmgMultiplier + " speedMultiplierAdded " + speedMultiplierAdded);
			// An absorb at the cap changes nothing and skips this block, so the full-mana effects
			// are applied only on the absorb that reaches the cap.
			if (Mana == MaxMana) {
				OnMaxManaReached();
			}

			if (ManaAdded != null) {
				ManaAdded (gotMana, Entity);
			}
			if (ManaChanged != null) {
				ManaChanged();
			}
		}
		
	}

	private void OnMaxManaReached ()
	{
		TileLogger.Log(this, () => "Max mana reached!");
		CastData castData = CastData.CreateSelfCast(Entity);
		foreach (var effectTemplate in elementalEff.fullManaEffect) {
			EffectsCaster.Add (castData, effectTemplate);
		}
	}

	public override void ProduceAttack(AttackData attackData)
	{
		attackData.Damage *= dmgMultiplier;
    }

	public override void OnRemoved ()
	{
		base.OnRemoved ();
		if (Status.ManaDisplay == this) {
			Status.ManaDisplay = null;
		}
		if (Navigation != null) {
			Navigation.WalkSpeedMultiplier -= speedMultiplierAdded;
		}

		World.ForEachComponent<ManaAwareWorldComponent>((w) => { 
			w.UnregisterManaAware(this);
		});

		// Death abilities are cast immediately, since the entity is being removed.
		if (Mana >= MaxMana) {
			CastData castData = CastData.CreateSelfCast(Entity);
			foreach (var ab in elementalEff.fullManaDeathAbility) {
				Abilities.CastCustomAbilityImmediately(ab, castData);
			}
		}
		else if (Mana >= MaxMana * 0.33f) {
			CastData castData = CastData.CreateSelfCast(Entity);
			foreach (var ab in elementalEff.normalManaDeathAbility) {
				Abilities.CastCustomAbilityImmediately(ab, castData);
			}
		}
	}
}
