// Part of the stand-in for the game's server (see Server.cs): the player's troops and workshop.
using System.Collections.Generic;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

namespace GameServer
{
	/// <summary>
	/// A troop request names the troop as the player has it before the change; the kept troop
	/// levels take what the request reports after it.
	/// </summary>
	public partial class GameService
	{
		private void RegisterTroops()
		{
			On(ReqRepType.UpgradeTroop, UpgradeTroop);
			On(ReqRepType.UpgradeTroopStage, UpgradeTroopStage);
			On(ReqRepType.FinishTroopStage, c => FinishTroopStage(c, c.req.finishTroopStage != null ? c.req.finishTroopStage.troopIdBefore : null,
				c.req.finishTroopStage != null ? c.req.finishTroopStage.troopIdAfter : null, c.req.finishTroopStage != null ? c.req.finishTroopStage.rewards : null,
				() => c.resp.finishTroopStage = new RespFinishTroopStage()));
			On(ReqRepType.PayToSkipTroopStage, c => FinishTroopStage(c, c.req.payToSkipTroopStage != null ? c.req.payToSkipTroopStage.troopIdBefore : null,
				c.req.payToSkipTroopStage != null ? c.req.payToSkipTroopStage.troopIdAfter : null, c.req.payToSkipTroopStage != null ? c.req.payToSkipTroopStage.rewards : null,
				() => c.resp.payToSkipTroopStage = new RespPayToSkipTroopStage()));
			On(ReqRepType.UpgradeTechnique, UpgradeTechnique);
			On(ReqRepType.UnlockTroop, UnlockTroop);
			On(ReqRepType.UnlockWorkshopSlot, UnlockWorkshopSlot);
		}

		internal static TroopLevelTO FindTroop(PlayerTO state, string troopId)
		{
			return troopId != null ? state.troopLevels.levels.Find(l => l.troopId == troopId) : null;
		}

		private bool KnownTroop(string troopId)
		{
			return Cfg.troops.Exists(t => t.id == troopId);
		}

		/// <summary>
		/// A level-up paid with the troop's experience.
		/// </summary>
		private void UpgradeTroop(Call c)
		{
			ReqUpgradeTroop req = c.req.upgradeTroop;
			TroopLevelTO level = req != null ? FindTroop(c.State, req.troopIdBefore) : null;
			if (level == null || !KnownTroop(req.troopIdAfter))
			{
				c.Fail("No troop " + (req != null ? req.troopIdBefore + " to upgrade to " + req.troopIdAfter : ""));
				return;
			}
			level.troopId = req.troopIdAfter;
			level.xp = req.xpAfter;
			foreach (BaseRewardTO reward in req.rewards)
			{
				ApplyReward(c.player, reward, null);
			}
			c.resp.upgradeTroop = new RespUpgradeTroop();
		}

		/// <summary>
		/// The troop goes into an unlocked, free workshop slot from the start time.
		/// </summary>
		private void UpgradeTroopStage(Call c)
		{
			ReqUpgradeTroopStage req = c.req.upgradeTroopStage;
			TroopLevelTO level = req != null ? FindTroop(c.State, req.troopId) : null;
			List<WorkshopSlotTO> slots = c.State.troopLevels.slots;
			if (level == null)
			{
				c.Fail("No troop " + (req != null ? req.troopId : ""));
				return;
			}
			if (req.slotIndex < 0 || req.slotIndex >= slots.Count || !string.IsNullOrEmpty(slots[req.slotIndex].troopId))
			{
				c.Fail("Workshop slot " + req.slotIndex + " is locked or busy");
				return;
			}
			slots[req.slotIndex].troopId = req.troopId;
			level.upgradeStageStartTime = req.startTime;
			c.resp.upgradeTroopStage = new RespUpgradeTroopStage();
		}

		/// <summary>
		/// The stage upgrade ends (in time or paid for): the troop becomes the next stage with no
		/// experience, and its workshop slot is free again.
		/// </summary>
		private void FinishTroopStage(Call c, string before, string after, List<BaseRewardTO> rewards, System.Action answer)
		{
			TroopLevelTO level = FindTroop(c.State, before);
			if (level == null || level.upgradeStageStartTime <= 0 || !KnownTroop(after))
			{
				c.Fail("No troop " + before + " in the workshop to become " + after);
				return;
			}
			WorkshopSlotTO slot = c.State.troopLevels.slots.Find(s => s.troopId == before);
			if (slot != null)
			{
				slot.troopId = null;
			}
			level.troopId = after;
			level.xp = 0;
			level.upgradeStageStartTime = 0;
			if (rewards != null)
			{
				foreach (BaseRewardTO reward in rewards)
				{
					ApplyReward(c.player, reward, null);
				}
			}
			answer();
		}

		private void UpgradeTechnique(Call c)
		{
			ReqUpgradeTechnique req = c.req.upgradeTechnique;
			TroopLevelTO level = req != null ? FindTroop(c.State, req.troopId) : null;
			if (level == null)
			{
				c.Fail("No troop " + (req != null ? req.troopId : ""));
				return;
			}
			if (level.techniqueLevel != req.techniqueLevelBefore || level.techniqueStep != req.stepsBefore)
			{
				c.Fail("Troop " + req.troopId + " is at technique " + level.techniqueLevel + "/" + level.techniqueStep
					+ ", not " + req.techniqueLevelBefore + "/" + req.stepsBefore);
				return;
			}
			level.techniqueLevel = req.techniqueLevelAfter;
			level.techniqueStep = req.stepsAfter;
			c.resp.upgradeTechnique = new RespUpgradeTechnique();
		}

		/// <summary>
		/// A troop the player has (or a new one) becomes the unlocked one.
		/// </summary>
		private void UnlockTroop(Call c)
		{
			ReqUnlockTroop req = c.req.unlockTroop;
			if (req == null || !KnownTroop(req.troopIdAfter))
			{
				c.Fail("No troop " + (req != null ? req.troopIdAfter : ""));
				return;
			}
			TroopLevelTO level = FindTroop(c.State, req.troopIdBefore);
			if (level == null)
			{
				level = new TroopLevelTO { techniqueLevel = 1 };
				c.State.troopLevels.levels.Add(level);
			}
			level.troopId = req.troopIdAfter;
			level.unlockedTime = Now();
			level.sparkChunkCount = req.sparkChunkCountAfter;
			foreach (BaseRewardTO reward in req.rewards)
			{
				ApplyReward(c.player, reward, null);
			}
			c.resp.unlockTroop = new RespUnlockTroop();
		}

		/// <summary>
		/// Slots are unlocked in order; the request says how many there are before and after.
		/// </summary>
		private void UnlockWorkshopSlot(Call c)
		{
			ReqUnlockWorkshopSlot req = c.req.unlockWorkshopSlot;
			List<WorkshopSlotTO> slots = c.State.troopLevels.slots;
			if (req == null || req.slotsBefore != slots.Count || req.slotsAfter <= req.slotsBefore)
			{
				c.Fail("The player has " + slots.Count + " workshop slots" + (req != null ? ", not " + req.slotsBefore : ""));
				return;
			}
			while (slots.Count < req.slotsAfter)
			{
				slots.Add(new WorkshopSlotTO());
			}
			c.resp.unlockWorkshopSlot = new RespUnlockWorkshopSlot();
		}
	}
}
