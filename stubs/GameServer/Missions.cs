// Part of the stand-in for the game's server (see Server.cs): dispatch missions.
using System.Collections.Generic;
using System.Linq;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

namespace GameServer
{
	/// <summary>
	/// Each of the config's mission slots the player's level allows holds one mission at a time:
	/// one of the config's missions for the slot's ranges, picked by surfacing weight, given at
	/// Sync once the slot's cooldown is over (or at once when the cooldown is paid away). The
	/// player starts it with troops, finishes and claims it, cancels it or lets it expire; the
	/// slot then cools down until the time the request gives.
	/// </summary>
	public partial class GameService
	{
		private void RegisterMissions()
		{
			On(ReqRepType.StartDispatchMission, StartDispatchMission);
			On(ReqRepType.ClearDispatchMission, c => EndMission(c, c.req.clearDispatchMission != null ? c.req.clearDispatchMission.slotId : null,
				c.req.clearDispatchMission != null ? c.req.clearDispatchMission.missionId : null, m => true,
				c.req.clearDispatchMission != null ? c.req.clearDispatchMission.nextAvailableTimeAfter : 0, () => c.resp.clearDispatchMission = new RespClearDispatchMission()));
			On(ReqRepType.ExpireDispatchMission, c => EndMission(c, c.req.expireDispatchMission != null ? c.req.expireDispatchMission.slotId : null,
				c.req.expireDispatchMission != null ? c.req.expireDispatchMission.missionId : null, m => m.startTime == 0 && m.createTime == c.req.expireDispatchMission.missionCreateTime,
				c.req.expireDispatchMission != null ? c.req.expireDispatchMission.nextAvailableTimeAfter : 0, () => c.resp.expireDispatchMission = new RespExpireDispatchMission()));
			On(ReqRepType.FinishAndClaimDispatchMission, FinishAndClaimDispatchMission);
			On(ReqRepType.PayToSkipMissionSlotCoolDown, PayToSkipMissionSlotCoolDown);
		}

		private static List<DispatchMissionTaskSlotTO> SlotsOf(PlayerTO state)
		{
			if (state.dispatchMissionSlots == null)
			{
				state.dispatchMissionSlots = new DispatchMissionTaskSlotsTO();
			}
			return state.dispatchMissionSlots.slots;
		}

		/// <summary>
		/// Gives a mission to each allowed slot that is free and cooled down.
		/// </summary>
		private void RefreshMissionSlots(Player player)
		{
			long now = Now();
			foreach (DispatchMissionSlotTO config in Cfg.dispatchMissionSlot.Where(s => s.minPlayerLevel <= player.state.profile.level))
			{
				DispatchMissionTaskSlotTO slot = SlotsOf(player.state).Find(s => s.slotId == config.id);
				if (slot == null)
				{
					slot = new DispatchMissionTaskSlotTO { slotId = config.id };
					SlotsOf(player.state).Add(slot);
				}
				if (slot.mission == null && slot.nextAvailableTime <= now)
				{
					slot.mission = NewMission(config, now);
				}
			}
		}

		private DispatchMissionTaskTO NewMission(DispatchMissionSlotTO slot, long now)
		{
			List<DispatchMissionTO> missions = Cfg.dispatchMission.Where(m => slot.ranges.Contains(m.range)).ToList();
			long total = missions.Sum(m => (long)System.Math.Max(1u, m.surfacingWeight));
			long pick = (long)(random.NextDouble() * total);
			foreach (DispatchMissionTO mission in missions)
			{
				pick -= System.Math.Max(1u, mission.surfacingWeight);
				if (pick < 0)
				{
					return new DispatchMissionTaskTO { missionId = mission.id, createTime = now };
				}
			}
			return null;
		}

		private static DispatchMissionTaskSlotTO MissionSlot(PlayerTO state, string slotId, string missionId)
		{
			return SlotsOf(state).Find(s => s.slotId == slotId && s.mission != null && s.mission.missionId == missionId);
		}

		private void StartDispatchMission(Call c)
		{
			ReqStartDispatchMission req = c.req.startDispatchMission ?? new ReqStartDispatchMission();
			DispatchMissionTaskSlotTO slot = MissionSlot(c.State, req.slotId, req.missionId);
			List<TroopLevelTO> troops = req.assignedTroops.Select(t => FindTroop(c.State, t)).ToList();
			if (slot == null || slot.mission.startTime != 0)
			{
				c.Fail("No mission " + req.missionId + " waiting in slot " + req.slotId);
				return;
			}
			if (troops.Any(t => t == null || !string.IsNullOrEmpty(t.assignedMissionId)))
			{
				c.Fail("Troops " + string.Join(",", req.assignedTroops) + " are not all free");
				return;
			}
			slot.mission.startTime = req.missionStartTime;
			slot.mission.assignedTroopId.AddRange(req.assignedTroops);
			troops.ForEach(t => t.assignedMissionId = req.missionId);
			c.resp.startDispatchMission = new RespStartDispatchMission();
		}

		/// <summary>
		/// The troops on the mission, as the client finds them: by the mission they are assigned to,
		/// whatever they are called now (a stage or level-up during the mission renames a troop).
		/// </summary>
		private static List<TroopLevelTO> TroopsOn(PlayerTO state, DispatchMissionTaskTO mission)
		{
			return state.troopLevels.levels.FindAll(l => l.assignedMissionId == mission.missionId);
		}

		/// <summary>
		/// The slot's mission (if it passes the test) ends: its troops are free and the slot cools
		/// down until the time given.
		/// </summary>
		private void EndMission(Call c, string slotId, string missionId, System.Func<DispatchMissionTaskTO, bool> test, long nextAvailable, System.Action answer)
		{
			DispatchMissionTaskSlotTO slot = MissionSlot(c.State, slotId, missionId);
			if (slot == null || !test(slot.mission))
			{
				c.Fail("No such mission " + missionId + " in slot " + slotId);
				return;
			}
			foreach (TroopLevelTO troop in TroopsOn(c.State, slot.mission))
			{
				troop.assignedMissionId = null;
			}
			slot.mission = null;
			slot.nextAvailableTime = nextAvailable;
			answer();
		}

		/// <summary>
		/// A started mission ends with its rewards (finished early when paid for in the reported
		/// resources); its troops earn the mission's experience.
		/// </summary>
		private void FinishAndClaimDispatchMission(Call c)
		{
			ReqFinishAndClaimDispatchMission req = c.req.finishAndClaimDispatchMission ?? new ReqFinishAndClaimDispatchMission();
			DispatchMissionTaskSlotTO slot = MissionSlot(c.State, req.slotId, req.missionId);
			DispatchMissionTO mission = Cfg.dispatchMission.Find(m => m.id == req.missionId);
			if (slot == null || mission == null || slot.mission.startTime == 0 || slot.mission.startTime != req.missionStartTimeBefore)
			{
				c.Fail("No started mission " + req.missionId + " in slot " + req.slotId);
				return;
			}
			foreach (TroopLevelTO troop in TroopsOn(c.State, slot.mission))
			{
				troop.xp += (int)mission.xpRewardPerTroop;
			}
			foreach (BaseRewardTO reward in req.rewards)
			{
				ApplyReward(c.player, reward, null);
			}
			EndMission(c, req.slotId, req.missionId, m => true, req.nextAvailableTimeAfter,
				() => c.resp.finishAndClaimDispatchMission = new RespFinishAndClaimDispatchMission());
		}

		/// <summary>
		/// The cooldown is paid away (in the reported resources): the slot gets its next mission
		/// now.
		/// </summary>
		private void PayToSkipMissionSlotCoolDown(Call c)
		{
			string slotId = c.req.payToSkipMissionSlotCoolDown != null ? c.req.payToSkipMissionSlotCoolDown.slotId : null;
			DispatchMissionSlotTO config = Cfg.dispatchMissionSlot.Find(s => s.id == slotId);
			DispatchMissionTaskSlotTO slot = SlotsOf(c.State).Find(s => s.slotId == slotId);
			DispatchMissionTaskTO mission = config != null && slot != null && slot.mission == null ? NewMission(config, Now()) : null;
			if (mission == null)
			{
				c.Fail("Slot " + slotId + " is not cooling down or has no mission to give");
				return;
			}
			slot.mission = mission;
			slot.nextAvailableTime = Now();
			c.resp.payToSkipMissionSlotCoolDown = new RespPayToSkipMissionSlotCoolDown { newMission = slot };
		}
	}
}
