/*
 * Counts boosts cast in the world as stacks on the host, can show those stacks as the host's mana,
 * and can swap its primary ability. SetParent subscribes to the attacker state's BoostCasted
 * event. When stacks are shown as mana, it also registers with each ManaAwareWorldComponent. Each
 * boost updates chains, adds a stack up to the maximum and raises the charge and mana events.
 * OnRemoved unsubscribes and restores the template's first ability. Mana absorption is always
 * refused, so mana here changes only through stacks.
 */
using com.torvinex.wolf.config;
using System.Collections.Generic;
using UnityEngine;

public class EntityAbsorbSpellCastEffect : EntityEffect, ManaAwareEntity, ManaDisplayable
{
	public event System.Action<uint, uint, UnityAsset> ChargeGained;
	public event System.Action<int, TileEntity> ManaAdded;
	public event System.Action ManaChanged;

	private AbsorbSpellCastEffect eff;
	/// <summary>
	/// Either accumulated or replaced on each boost, depending on addChains.
	/// </summary>
	private uint chains = 0;
	private uint stacks = 0;
    private Model haveStacksOverlay;

	public EntityAbsorbSpellCastEffect(EffectTemplate effectTemplate)
		: base(effectTemplate)
	{
		eff = effectTemplate.absorbSpellCast;
        stacks = eff.startingStacks;
		if (eff.showStacksInMana)
		{
			// Mana mirrors stacks and MaxMana mirrors the cap, so mana displays show stack
			// progress.
			Mana = (int)stacks;
			MaxMana = (int)eff.maximumStacks;
		}
	}

	public int Mana{ get; private set; }
	public int MaxMana{ get; private set; }

	public override void SetParent (TileEntity parent)
	{
		base.SetParent (parent);
		WorldAttackerState attackerState = World.AttackerState;
		if (attackerState != null) {
			attackerState.BoostCasted += HandleSpellCasted;
		}

		if (eff.showStacksInMana) {
			Status.ManaDisplay = this;
			World.ForEachComponent<ManaAwareWorldComponent>((w) => { 
				w.RegisterManaAware(this);
			});
			// Raised once here so listeners pick up the starting stack count straight away.
			if (ManaChanged != null) {
				ManaChanged ();
			}
		}
	}

	void HandleSpellCasted (BattleBoost obj)
	{
		if (eff.addChains) {
			chains += eff.chains;
		}
		else {
			chains = eff.chains;
		}
		// At the cap a boost still updates chains, but it adds no stack and raises no charge or
		// mana events.
		if (stacks < eff.maximumStacks) {
			stacks++;
			if (ChargeGained != null) {
				ChargeGained (stacks, eff.maximumStacks, eff.absorbEffectPrefab);
			}
			if (eff.showStacksInMana) {
				Mana++;
				if (ManaAdded != null) {
					ManaAdded (1, Entity);
				}
				if (ManaChanged != null) {
					ManaChanged ();
				}
			}
		}
		if (eff.newAbilities.Count > 0) {
			// The swap happens only when a boost brings stacks to exactly 1, e.g. startingStacks 0
			// and the first boost. Later boosts leave the primary ability alone.
			if (stacks == 1) {
				Abilities.OverridePrimaryAbility(eff.newAbilities[0]);
			}
			Logger.Debug(Abilities.PrimaryAbility.id);
		}
		TileLogger.Log(this, () => "Absorb Spell Cast Stacks: " + stacks + " / " + eff.maximumStacks);

	}
	
	public override void ProduceAttack(AttackData attackData)
	{
		base.ProduceAttack(attackData);
		if (eff.newAbilities.Count > 0) {
			// Any attack the host produces puts its template's first ability back as primary.
			// Stacks are not reset here.
			Abilities.OverridePrimaryAbility(Template.abilities[0]);
		}
	}

	public override void OnRemoved ()
	{
		base.OnRemoved ();
		if (World != null && World.AttackerState != null) {
			World.AttackerState.BoostCasted -= HandleSpellCasted;
		}
		if (eff.newAbilities.Count > 0) {
			Abilities.OverridePrimaryAbility(Template.abilities[0]);
		}
		if (eff.showStacksInMana) {
			// Cleared only if no other component has taken over the display since.
			if (Status.ManaDisplay == this) {
				Status.ManaDisplay = null;
			}
		}
	}

	public bool CanAbsorbMana (TileEntity giver, int mana)
	{
		// Always false, so mana givers never share mana into this effect.
		return false;
	}

	public void AbsorbMana (TileEntity giver, int totalManaAmount, List<ManaAwareEntity> shares)
	{
	}
}
