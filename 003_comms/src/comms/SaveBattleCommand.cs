/*
 * Settles a finished PvP attack on the local profile, sends the battle result to the server and
 * logs analytics. CreateAndEnqueue queues the command and asks the network to flush it as soon as
 * possible. Execute marks the battle director as Saving and applies stolen resources, boost use,
 * win or loss rewards and streaks to the profile. It then builds the save request and logs
 * analytics events, and HandleResponse marks the director Saved once the server answers. Both
 * methods look up the director in the world, so the world must still hold it.
 */
using System.Collections.Generic;
using UnityEngine;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

namespace comms
{
	public class SaveBattleCommand : WolfServiceCommand
	{		
		private UserProfile profile;
		private TileWorld world;
		private int castleLevel;
		
		public static void CreateAndEnqueue(UserProfile profile, TileWorld world, int castleLevel)
		{
			var command = new SaveBattleCommand();
			command.profile = profile;
			command.world = world;
			command.castleLevel = castleLevel;
			Session.Instance.Network.Enqueue(command);
			Session.Instance.Network.FlushASAP();
		}
		
		protected override void Execute(WolfServiceReq req)
		{
			var setup = world.Setup as PVPWorldSetup;
			var director = world.FindComponent<BattleDirector> ();
			// Saving here and Saved in HandleResponse bracket the server round trip.
			director.SaveState = BattleSaveState.Saving;
			BattleSetupRewards rewards = world.Setup.Rewards;
			// Captured before the streak changes, so every analytics event reports the streak as
			// it stood at the start of this battle.
			int battleStreak = profile.Records.BattleStreak;
			
			// Stolen amounts are credited to the attacker's profile first. Each raidable resource
			// that has a raided stat also adds its stolen amount to that stat.
			director.StolenResources.AddTo(profile.Resources);
			profile.Boosts.SpendBoost(world.AttackerState.GetBoostUsed());
			foreach (var res in Config.Shared.resourceTemplates)
				if (res.raidable && res.raidedStatId != null)
					profile.Stats.AddStat(res.raidedStatId.id, director.StolenResources.Get(res.type));
			
			// Winning and Losing resources
			List<Resource> resources = null;
			if (director.AttackerWon)
			{
				resources = rewards.WinningResources.GetList();
				// The streak moves only when the setup advances the PvP stage. For example, a
				// streak of 3 and a win gives 4, which raises battle-best-streak if it was below
				// 4, and a loss resets the streak to 0.
				if (setup.AdvancePvpBattleStage)
				{
					profile.Records.BattleStreak += 1;
					long bestStreak = profile.Stats.GetStat("battle-best-streak");
					if(bestStreak < profile.Records.BattleStreak)
						profile.Stats.SetStat("battle-best-streak", profile.Records.BattleStreak);
						
					profile.Stats.AddStat("offence-won", 1);
				}
			}
			else
			{
				resources = rewards.LosingResources.GetList();
				if (setup.AdvancePvpBattleStage)
				{
					profile.Records.BattleStreak = 0;
				}
			}
			profile.Resources.Add(resources);
			
			// Kingdom war battles count as KingdomLeague. Otherwise a personal tournament with
			// fights left counts as PersonalTournament, and everything else counts as PvP.
			string attackType = "PvP";
			if (setup.IsWar) {
				attackType = "KingdomLeague";
			} else {
				var playerProgress = profile.Contests.PersonalTournament.FindPlayerProgress( profile.Clide );
				if (playerProgress != null && playerProgress.fightsRemaining > 0) {
					attackType = "PersonalTournament";
				} else {
					attackType = "PvP";
				}
			}
			
			// Contest tracking, when present, is told about the battle before the result is built
			// from the world.
			if (Session.Instance.Contests != null)
				Session.Instance.Contests.OnBattleFinished(world);
			
			var battleResultTO = setup.PopulateToBattleResult(world);
			battleResultTO.snapshotTimestamp = setup.villageSnapshotTimestamp;
			req.reqSaveBattle = new ReqSaveBattle() { battleResult = battleResultTO };
							
			// Winning rewards go into the request and are also applied, through ApplyReward, to
			// the session profile's records and inventory.
			if (director.AttackerWon && rewards.WinningRewards != null)
			{
				foreach (var rew in rewards.WinningRewards)
				{
					req.reqSaveBattle.rewards.Add(rew.baseRewardTO);
					Session.Instance.Profile.Records.ApplyReward(rew.baseRewardTO, Session.Instance.Profile.Inventory);
				}
			}
			profile.Records.RecentAttacks.Add(battleResultTO);
			profile.Troops.AddExperience(battleResultTO);
			var usedBoost = world.AttackerState.GetBoostUsed();
			if (usedBoost != null)
				Analytics.TrackEvent("boost.use", new Dictionary<string, string>()
				{
					{ "transaction_id", battleResultTO.battleId },
					{ "ig_item", usedBoost.id },
					{ "ig_item_quantity", "1" },
					{ "ig_item_group", usedBoost.GetType().Name }
				});
			var duration = director.TimeSinceStart;
			string trackingId = director.AttackerWon ? "pvp.victory" : "pvp.lost";
			
			int totalHonour = 0;
			// Honour is summed for the outcome event, and for other types the stolen amount is
			// added, so 100 gold won plus 250 stolen reports 350. Totals of zero are not logged.
			foreach (var res in resources)
			{
				int collected = res.amount;
				switch (res.type)
				{
				case ResourceType.Honour:
				    totalHonour += collected;
					break;
				default:
					collected += director.StolenResources.Get(res.type);
					break;
				}
				if (collected != 0)
					Analytics.TrackEvent("ig.collect", new Dictionary<string, string>()
					{
						{ "transaction_id", battleResultTO.battleId },
						{ "pv_node", battleStreak.ToString() },
						{ "pv_battlezone", battleResultTO.battleZoneId },
						{ "ig_item_currency_type", res.type.ToString() },
						{ "ig_item_quantity", collected.ToString() },
						{ "ig_item_group", "battle" }
					});
			}
			// Logs the stolen amount for every raidable type again, including zero, separately
			// from the totals above.
			foreach (var res in Config.Shared.resourceTemplates)
				if (res.raidable)
					Analytics.TrackEvent("ig.collect", new Dictionary<string, string>()
					{
						{ "transaction_id", battleResultTO.battleId },
						{ "pv_node", battleStreak.ToString() },
						{ "pv_battlezone", battleResultTO.battleZoneId },
						{ "ig_item_currency_type", res.type.ToString() },
						{ "ig_item_quantity", director.StolenResources.Get(res.type).ToString() },
						{ "ig_item_group", "battle" }
					});
			// Stays 0 when any link from the setup to the defender's resources is missing.
			int defenderHonour = 0;
			if( setup != null && setup.Defender != null && setup.Defender.Profile != null && setup.Defender.Profile.Resources != null )
				defenderHonour = (int)setup.Defender.Profile.Resources.Get(ResourceType.Honour);
			var properties = new Dictionary<string, string>()
			{
				{ "transaction_id", battleResultTO.battleId },
				{ "pv_node", battleStreak.ToString() },
				{ "pv_battlezone", battleResultTO.battleZoneId },
				{ "pv_honour_change", totalHonour.ToString() },
				{ "pv_battle_duration", ((int)duration).ToString() },
				{ "pv_damage", battleResultTO.destruction.ToString() },
				{ "pv_defender_castle_level", castleLevel.ToString() },
				{ "pv_defender_honour", "" + defenderHonour },
				{ "pv_defender_alliance_id", setup.Defender != null && setup.Defender.Alliance != null ? setup.Defender.Alliance.Id : null },
				{ "pv_defender_role", setup.Defender != null && setup.Defender.Profile != null && setup.Defender.Profile.AllianceMembership != null && setup.Defender.Profile.AllianceMembership.Role != null ? setup.Defender.Profile.AllianceMembership.Role.id : null },
				{ "ig_item_group", "battle" },
				{ "pv_contest_type", attackType }
			};
			var personalTournament = profile.Contests.PersonalTournament;
			// Tournament fields are added only while the personal tournament is waiting, active or
			// in its post phase.
			if (personalTournament != null && personalTournament.IsWaitingActiveOrPost())
				personalTournament.PopulateAnalyticFields(properties);
			
			// Matchmaking figures are attached only when the setup carries them.
			if (setup.MatchMakingPickStats != null) {
				properties.Add("pv_defender_rating", setup.MatchMakingPickStats.defenderDefensiveRating.ToString());
				properties.Add("pv_defender_power", setup.MatchMakingPickStats.defenderDefensivePower.ToString());
				properties.Add("pv_defender_eff_power", setup.MatchMakingPickStats.defenderDefensiveEffPower.ToString());
				properties.Add("pv_defender_score", setup.MatchMakingPickStats.defenderDefensiveScore.ToString());
				properties.Add("pv_attack_score", setup.MatchMakingPickStats.attackerOffensiveScore.ToString());
				properties.Add("pv_attack_power", setup.MatchMakingPickStats.attackerOffensivePower.ToString());
				properties.Add("pv_attack_eff_power", setup.MatchMakingPickStats.attackerOffensiveEffPower.ToString());
				properties.Add("pv_attack_rating", setup.MatchMakingPickStats.attackerOffensiveRating.ToString());
				properties.Add("pv_attack_defensive_power", setup.MatchMakingPickStats.attackerDefensivePower.ToString());
				properties.Add("pv_attack_defensive_rating", setup.MatchMakingPickStats.attackerDefensiveRating.ToString());
				properties.Add("pv_attack_defensive_score", setup.MatchMakingPickStats.attackerDefensiveScore.ToString());
				properties.Add("pv_power_mapping", setup.MatchMakingPickStats.difficulty.ToString());
				properties.Add("pv_power", setup.MatchMakingPickStats.power.ToString());
				properties.Add("pv_ghost", setup.MatchMakingPickStats.ghost.ToString());
				properties.Add("pv_queue", setup.MatchMakingPickStats.queue);
			}
			Analytics.TrackEvent(trackingId, properties);
			
			// Mana earned is reported only when the world has an attacker state component.
			var attacker = world.FindComponent<WorldAttackerState>();
			if (attacker != null)
				Analytics.TrackEvent("ig.collect", new Dictionary<string, string>()
				{
					{ "transaction_id", battleResultTO.battleId },
					{ "pv_node", battleStreak.ToString() },
					{ "pv_battlezone", battleResultTO.battleZoneId },
					{ "ig_item_currency_type", "Mana" },
					{ "ig_item_quantity", attacker.ManaEarned.ToString() },
					{ "ig_item_group", "battle" }
				});
		}

		internal override void HandleResponse(WolfServiceResp resp)
		{
			// Runs the base handling first, and the director is marked Saved only after that
			// completes.
			base.HandleResponse(resp);
			var director = world.FindComponent<BattleDirector>();
			director.SaveState = BattleSaveState.Saved;
		}
	}
}
