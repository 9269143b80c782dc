/*
 * Builds one EntityOwner per player when the world is set, then answers owner lookups and enemy
 * totals. AllOwners is filled in player-index order, so an owner's list position equals its player
 * index. During setup, player 0's perks can scale its max health, and player 1 can receive damage
 * effects switched on by GameFeatures flags. Each effect template is created once, on first use,
 * and self-cast on the owner's entity. The Remove methods match against those cached instances.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using com.torvinex.wolf.config;

public class WorldEntityOwners : TileWorldComponent
{
	public List<EntityOwner> AllOwners = new List<EntityOwner>();
	
	private EffectTemplate godModeEffect;
	private EffectTemplate powerModeEffect;

	public WorldEntityOwners()
	{
	}

	public override void SetWorld(TileWorld world)
	{
		base.SetWorld(world);

		bool isGod = GameFeatures.Instance.GamePlay_WhosYourDaddy;
		bool isPowerOverwhelming = GameFeatures.Instance.GamePlay_PowerOverwhelming;
		bool isPowerUnderwhelming = GameFeatures.Instance.GamePlay_PowerUnderwhelming;
		
		List<WorldPlayerInfo> players = world.Setup.Players;
		// Sorts Setup.Players in place by index. The loop then requires indices 0, 1, 2 and so on
		// without gaps. For example, indices 0 and 2 throw when it reaches 2.
		players.Sort((p1, p2) => (p1.Index - p2.Index));
		
		foreach (WorldPlayerInfo info in world.Setup.Players)
		{
			if (info.Index != AllOwners.Count)
			{
				throw new Exception("Player index and infos order did not match for index: " + info.Index);
			}

			EntityOwner owner = world.Factory.CreatePlayerEntity(info);
			AllOwners.Add(owner);

            if (info.Perks != null && info.Index == 0) {
                // The perk multiplies the owner's current MaxHealthMultiplier and replaces it.
                // Only a result other than 1 is logged.
                float healthMultiplier = info.Perks.GetMultipliedValue(PerkModifierType.DefensiveHpMultiplier, owner.MaxHealthMultiplier);
                owner.MaxHealthMultiplier = healthMultiplier;
                if (healthMultiplier != 1f) {
					world.WorldSession.RecordLog("Def HealthMultiplier:{0}", healthMultiplier.ToString("0.000"));
                }
            }

			if (info.Index == 1)
			{
				if (isGod)
				{
					AttachGodModeEffects(owner.Entity);
					world.WorldSession.RecordLog("CHEAT:GOD");
				}
				// Overwhelming wins when both power flags are set. Underwhelming applies only when
				// overwhelming is off.
				if (isPowerOverwhelming)
				{
					AttachPowerModeEffects(owner.Entity, 1000f);
					world.WorldSession.RecordLog("CHEAT:POWER");
				}
				else if ( isPowerUnderwhelming )
				{
					AttachPowerModeEffects(owner.Entity, 0.1f);
					world.WorldSession.RecordLog("CHEAT:UNPOWER");
				}
			}
		}
	}

	public EntityOwner UserOwner { get {
		// Relies on AllOwners being indexed by player index, as SetWorld ensures.
		return AllOwners[World.Setup.UserPlayer.Index];
	} }

	public EntityOwner GetOwner(int index)
	{
		return AllOwners[index];
	}

	public int GetEnemyTroopCount(EntityOwner owner)
	{
		var count = 0;
		// Each owner that IsEnemy reports for the given owner adds its TroopCount.
		// GetEnemyEntitiesCount makes this pass once and a second pass for building mana.
		for (int i = AllOwners.Count - 1; i >= 0; i--)
		{
			EntityOwner otherOwner = AllOwners[i];
			if (otherOwner.IsEnemy(owner))
			{
				count += otherOwner.TroopCount;
			}
		}
		return count;
	}

	public int GetEnemyBuildingMana(EntityOwner owner)
	{
		var count = 0;
		for (int i = AllOwners.Count - 1; i >= 0; i--)
		{
			EntityOwner otherOwner = AllOwners[i];
			if (otherOwner.IsEnemy(owner))
			{
				count += otherOwner.BuildingsMana;
			}
		}
		return count;
	}

	public void ForEachOwner(Action<EntityOwner> callback)
	{
		for (int i = 0, count = AllOwners.Count; i < count; i++)
		{
			callback(AllOwners[i]);
		}
	}

	public int GetEnemyEntitiesCount(EntityOwner owner)
	{
		return GetEnemyTroopCount(owner) + GetEnemyBuildingMana(owner);
	}
	
	private void RemoveGodModeEffects(TileEntity entity)
	{
		var effects = entity.Effects.List;
		for (int i = effects.Count - 1; i >= 0; i--)
		{
			// The match is against the cached godModeEffect, so only effects cast from that
			// instance are removed.
			if (effects[i].EffectTemplate == godModeEffect)
			{
				entity.Effects.RemoveEffect(effects[i]);
			}
		}
	}

	private void AttachGodModeEffects(TileEntity entity)
	{
		// The template is built once and reused for every later call.
		if (godModeEffect == null)
		{
			EffectTemplateTO godMode = new EffectTemplateTO();
			var dmgModifierGodMode = new DamageModifierEffectTO();
			dmgModifierGodMode.value = 0; //Receives no damage
			godMode.dmgReceivingModifier = dmgModifierGodMode;
			godModeEffect = new EffectTemplate(Config.Shared, godMode);
		}
		EffectsCaster.SelfCast(entity, godModeEffect);
	}
	
	private void RemovePowerModeEffects(TileEntity entity)
	{
		var effects = entity.Effects.List;
		for (int i = effects.Count - 1; i >= 0; i--)
		{
			if (effects[i].EffectTemplate == powerModeEffect)
			{
				entity.Effects.RemoveEffect(effects[i]);
			}
		}
	}
	
	private void AttachPowerModeEffects(TileEntity entity, float multiplier)
	{
		if (powerModeEffect == null)
		{
			EffectTemplateTO powerMode = new EffectTemplateTO();
			var dmgModifierPowerMode = new DamageModifierEffectTO();
			// The multiplier is stored only when the template is first built. Later calls reuse it
			// whatever multiplier they pass.
			dmgModifierPowerMode.value = multiplier;
			powerMode.dmgProductionModifier = dmgModifierPowerMode;
			powerModeEffect = new EffectTemplate(Config.Shared, powerMode);
		}
		EffectsCaster.SelfCast(entity, powerModeEffect);
	}
}
