// Part of the stand-in for the game's server (see Server.cs): battles (player, war and campaign),
// their replays and the defence log.
using System;
using System.Collections.Generic;
using System.Linq;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

namespace GameServer
{
	/// <summary>
	/// A battle is offered (a player found to attack, a war node, a campaign node), may be paid
	/// for and recorded while it runs, and is saved with its result: then it is in the attacker's
	/// attack log, the defender gets it as a BattleResult notification for its defence log, and
	/// it can be replayed on the village it was fought on. An offered battle not yet saved is the
	/// player's active attack, which its Sync hands back to resume.
	/// </summary>
	public partial class GameService
	{
		public class Battle
		{
			public PlayerToAttackTO offer;
			public string attackerClide;
			public string defenderClide;
			/// <summary>
			/// The village fought on, as it was when offered.
			/// </summary>
			public VillageLayoutTO layout;
			public PVPBattleConfigTO pvpConfig;
			/// <summary>
			/// Null until saved.
			/// </summary>
			public BattleResultTO result;
			/// <summary>
			/// The defender's troops, as the replay's defending troops.
			/// </summary>
			public TroopLevelsTO troopLevels;
		}

		public readonly Dictionary<string, Battle> Battles = new Dictionary<string, Battle>();

		private void RegisterBattles()
		{
			On(ReqRepType.FindPlayerToAttack, FindPlayerToAttack);
			On(ReqRepType.AttackContestNode, AttackContestNode);
			On(ReqRepType.PayForBattle, PayForBattle);
			On(ReqRepType.RecordOngoingBattleStart, RecordOngoingBattleStart);
			On(ReqRepType.RecordOngoingBattleInput, RecordOngoingBattleInput);
			On(ReqRepType.SaveBattle, SaveBattle);
			On(ReqRepType.StartCampaignBattle, StartCampaignBattle);
			On(ReqRepType.SaveCampaignBattle, SaveCampaignBattle);
			On(ReqRepType.Replay, Replay);
			On(ReqRepType.ReconcileAttacks, ReconcileAttacks);
		}

		/// <summary>
		/// The highest level of the player's castles.
		/// </summary>
		private int CastleLevel(PlayerTO state)
		{
			return state.villageLayout.entities.Select(e => BuildingTemplate(e.entityId))
				.Where(t => t != null && t.type == BuildingType.Castle && t.entity != null)
				.Select(t => t.entity.level).DefaultIfEmpty(0).Max();
		}

		/// <summary>
		/// As the client picks it: the highest castle level not above the player's, then the
		/// highest battle stage not above the streak.
		/// </summary>
		private PVPBattleConfigTO PvpConfig(int castleLevel, int battleStage)
		{
			return Cfg.pvpBattleConfig.Where(p => p.castleLevel <= castleLevel && p.battleStage <= battleStage)
				.OrderByDescending(p => p.castleLevel).ThenByDescending(p => p.battleStage).FirstOrDefault();
		}

		/// <summary>
		/// A battle against the defender as it is now, for the attacker.
		/// </summary>
		private Battle Offer(Player attacker, Player defender, BattleType type, PVPBattleConfigTO pvp)
		{
			FillAlliance(defender);
			PlayerTO snapshot = Copy(defender.state);
			PlayerToAttackTO offer = new PlayerToAttackTO
			{
				battleId = NewId("battle"),
				player = snapshot,
				battleType = type,
				villageSnapshotTimestamp = Now()
			};
			if (pvp != null)
			{
				offer.winResources.Add(new ResourceTO { type = ResourceType.Honour, amount = pvp.attackWinHonor });
				offer.winResources.Add(new ResourceTO { type = ResourceType.Platinum, amount = pvp.platinumReward });
				offer.lossResources.Add(new ResourceTO { type = ResourceType.Honour, amount = -Math.Abs(pvp.attackLossHonor) });
				offer.raidable = Raidable(snapshot, Math.Max(pvp.minGold, Math.Min(GetResource(snapshot, ResourceType.Gold), pvp.maxGold)));
			}
			Alliance alliance = AllianceOf(attacker);
			if (alliance != null)
			{
				offer.attackerPerkIds.AddRange(alliance.info.perkIds);
			}
			offer.defenderPerkIds.AddRange(snapshot.alliance != null ? snapshot.alliance.perkIds : new List<string>());
			Battle battle = new Battle
			{
				offer = offer,
				attackerClide = attacker.clide,
				defenderClide = defender.clide,
				layout = snapshot.villageLayout,
				pvpConfig = pvp,
				troopLevels = snapshot.troopLevels
			};
			Battles[offer.battleId] = battle;
			attacker.activeAttack = offer;
			return battle;
		}

		/// <summary>
		/// The gold to win spread over the village's gold storages by their size.
		/// </summary>
		private RaidableTO Raidable(PlayerTO state, int gold)
		{
			List<KeyValuePair<LayoutEntityTO, BuildingTemplateTO>> storages = state.villageLayout.entities
				.Select(e => new KeyValuePair<LayoutEntityTO, BuildingTemplateTO>(e, BuildingTemplate(e.entityId)))
				.Where(p => p.Value != null && p.Value.resourceStorageType == ResourceType.Gold && p.Value.resourceStorageAmount > 0).ToList();
			RaidableTO raidable = new RaidableTO();
			long capacity = storages.Sum(p => (long)p.Value.resourceStorageAmount);
			int left = gold;
			foreach (KeyValuePair<LayoutEntityTO, BuildingTemplateTO> storage in storages)
			{
				int share = storage.Key == storages.Last().Key ? left : (int)(gold * (long)storage.Value.resourceStorageAmount / capacity);
				left -= share;
				RaidableBuildingTO building = new RaidableBuildingTO { buildingId = (int)storage.Key.id, type = RaidableBuildingTO.RaidableBuildingType.Storage };
				building.resource.Add(new ResourceTO { type = ResourceType.Gold, amount = share });
				raidable.buildings.Add(building);
			}
			return raidable;
		}

		/// <summary>
		/// A player to attack: another synced player with a village, not of the attacker's
		/// alliance, picked at random among the three nearest in honour.
		/// </summary>
		private void FindPlayerToAttack(Call c)
		{
			ReqFindPlayerToAttack req = c.req.findPlayerToAttack ?? new ReqFindPlayerToAttack();
			int honour = GetResource(c.State, ResourceType.Honour);
			List<Player> nearest = SyncedPlayers
				.Where(p => p != c.player && p.state.villageLayout != null && (p.allianceId == null || p.allianceId != c.player.allianceId))
				.OrderBy(p => Math.Abs(GetResource(p.state, ResourceType.Honour) - honour)).Take(3).ToList();
			if (nearest.Count == 0)
			{
				c.Fail("No player to attack");
				return;
			}
			Battle battle = Offer(c.player, nearest[random.Next(nearest.Count)], BattleType.BTPvP, PvpConfig(CastleLevel(c.State), req.battleStage));
			battle.offer.battleZoneId = req.battleZoneId;
			c.resp.findPlayerToAttack = new RespFindPlayerToAttack { playerToAttack = battle.offer };
		}

		/// <summary>
		/// A node of the enemy in the alliance's war: the player holding it.
		/// </summary>
		private void AttackContestNode(Call c)
		{
			string nodeId = c.req.attackContestNode != null ? c.req.attackContestNode.contestNodeId : null;
			ContestTO war = WarOf(c.player);
			WarNodeTO node = war != null && war.warProgress != null ? war.warProgress.warProgressItems
				.Where(i => i.alliance == null || i.alliance.id != c.player.allianceId).SelectMany(i => i.nodes).FirstOrDefault(n => n.nodeId == nodeId) : null;
			Player defender = node != null ? FindPlayer(node.clide) : null;
			if (defender == null)
			{
				c.Fail("No war node " + nodeId + " to attack");
				return;
			}
			Battle battle = Offer(c.player, defender, BattleType.BTWar, null);
			c.resp.attackContestNode = new RespAttackContestNode { playerToAttack = battle.offer };
		}

		/// <summary>
		/// The player's battle of that id, not yet saved, or null.
		/// </summary>
		private Battle OpenBattle(Player player, string battleId)
		{
			Battle battle;
			return battleId != null && Battles.TryGetValue(battleId, out battle) && battle.attackerClide == player.clide && battle.result == null ? battle : null;
		}

		private void PayForBattle(Call c)
		{
			ReqPayForBattle req = c.req.payForBattle ?? new ReqPayForBattle();
			if (req.battleType == BattleType.BTCampaign)
			{
				PlayedCampaignNodeTO node = req.campaignBattleInfo != null ? PlayedNode(c.State, req.campaignBattleInfo.campaignGroupId, req.campaignBattleInfo.campaignNodeId) : null;
				if (node == null)
				{
					c.Fail("No campaign battle started there");
					return;
				}
				node.paid = true;
			}
			else
			{
				Battle battle = OpenBattle(c.player, req.battleId);
				if (battle == null)
				{
					c.Fail("No open battle " + req.battleId);
					return;
				}
				battle.offer.paid = true;
			}
			if (req.stoneHarvestTime > 0)
			{
				c.State.profileExtra.stonesHarvestTime = req.stoneHarvestTime;
			}
			c.resp.payForBattle = new RespPayForBattle();
		}

		private void RecordOngoingBattleStart(Call c)
		{
			ReqRecordOngoingBattleStart req = c.req.recordOngoingBattleStart ?? new ReqRecordOngoingBattleStart();
			Battle battle = OpenBattle(c.player, req.battleId);
			if (battle == null || req.battleReplay == null)
			{
				c.Fail("No open battle " + req.battleId);
				return;
			}
			battle.offer.progress = req.battleReplay;
			c.player.activeAttack = battle.offer;
			c.resp.recordOngoingBattleStart = new RespRecordOngoingBattleStart();
		}

		private void RecordOngoingBattleInput(Call c)
		{
			ReqRecordOngoingBattleInput req = c.req.recordOngoingBattleInput ?? new ReqRecordOngoingBattleInput();
			Battle battle = OpenBattle(c.player, req.battleId);
			if (battle == null || battle.offer.progress == null)
			{
				c.Fail("No started battle " + req.battleId);
				return;
			}
			battle.offer.progress.inputs.AddRange(req.inputs);
			c.resp.recordOngoingBattleInput = new RespRecordOngoingBattleInput();
		}

		/// <summary>
		/// The result of the player's open battle against the defender it names.
		/// </summary>
		private void SaveBattle(Call c)
		{
			BattleResultTO result = c.req.reqSaveBattle != null ? c.req.reqSaveBattle.battleResult : null;
			Battle battle = result == null ? null : Battles.Values
				.Where(b => b.attackerClide == c.player.clide && b.result == null && b.offer != null && b.defenderClide == result.defenderClide)
				.OrderByDescending(b => b.offer == c.player.activeAttack).FirstOrDefault();
			if (battle == null)
			{
				c.Fail("No open battle against " + (result != null ? result.defenderClide : ""));
				return;
			}
			Player defender = FindPlayer(battle.defenderClide);
			result.battleId = battle.offer.battleId;
			result.type = battle.offer.battleType;
			result.attackerClide = c.player.clide;
			result.attackerName = c.State.profile.name;
			result.attackerFaction = c.State.profile.faction;
			result.attackerHonourChange = Gained(c.req, ResourceType.Honour);
			result.defenderHonourChange = battle.pvpConfig != null
				? (result.attackerWon ? -Math.Abs(battle.pvpConfig.defenseLossHonor) : battle.pvpConfig.defenseWinHonor)
				: -result.attackerHonourChange;
			result.finished = true;
			if (defender != null)
			{
				result.defenderName = defender.state.profile.name;
				result.defenderFaction = defender.state.profile.faction;
				Alliance defenderAlliance = AllianceOf(defender);
				result.defenderAlliance = defenderAlliance != null ? InfoOf(defenderAlliance) : null;
			}
			Saved(c.player, battle, result);
			c.player.attacks.Add(result);
			foreach (BaseRewardTO reward in c.req.reqSaveBattle.rewards)
			{
				ApplyReward(c.player, reward, null);
			}
			if (battle.offer.battleType == BattleType.BTWar && result.attackerWon)
			{
				ScoreWarNode(c.player, result);
			}
			if (defender != null)
			{
				Raided(defender, result);
				AddDefence(defender, result);
			}
			c.resp.respSaveBattle = new RespSaveBattle();
		}

		/// <summary>
		/// The battle is done: kept for replays, its troops' experience earned, and no longer the
		/// active attack.
		/// </summary>
		private void Saved(Player attacker, Battle battle, BattleResultTO result)
		{
			result.timestamp = (ulong)Now();
			battle.result = result;
			attacker.activeAttack = null;
			foreach (TroopExperienceEarnedTO earned in result.troopsExperienceEarned)
			{
				TroopLevelTO level = FindTroop(attacker.state, earned.troopId);
				if (level != null)
				{
					level.xp += earned.xpEarned;
				}
			}
		}

		/// <summary>
		/// The defender keeps its loss: what the battle raided from its storages, as far as it has
		/// it (its client settles the defence the same way).
		/// </summary>
		private void Raided(Player defender, BattleResultTO result)
		{
			foreach (RaidedResourceTO raided in result.raided != null ? result.raided.resources : new List<RaidedResourceTO>())
			{
				SetResource(defender.state, raided.type, Math.Max(0, GetResource(defender.state, raided.type) - raided.storageAmount));
			}
		}

		/// <summary>
		/// A won war node adds its points to the attacker's alliance and to the attacker.
		/// </summary>
		private void ScoreWarNode(Player attacker, BattleResultTO result)
		{
			ContestTO war = WarOf(attacker);
			WarProgressItemTO ours = war != null && war.warProgress != null
				? war.warProgress.warProgressItems.Find(i => i.alliance != null && i.alliance.id == attacker.allianceId) : null;
			WarNodeTO node = war != null && war.warProgress != null
				? war.warProgress.warProgressItems.SelectMany(i => i.nodes).FirstOrDefault(n => n.nodeId == result.contestNodeId) : null;
			if (ours == null || node == null)
			{
				return;
			}
			ours.points += node.rewardPoints;
			ours.lastScoreChangeTS = Now();
			WarPlayerProgressTO mine = ours.playerProgress.Find(p => p.clide == attacker.clide);
			if (mine == null)
			{
				mine = new WarPlayerProgressTO { clide = attacker.clide, name = attacker.state.profile.name, flag = attacker.state.profile.flag };
				ours.playerProgress.Add(mine);
			}
			mine.wins++;
			mine.points += node.rewardPoints;
		}

		private PlayedCampaignNodeTO PlayedNode(PlayerTO state, string groupId, string nodeId)
		{
			PlayedCampaignGroupTO group = state.campaignGroups.Find(g => g.groupId == groupId);
			return group != null ? group.playedNodes.Find(n => n.nodeId == nodeId) : null;
		}

		/// <summary>
		/// A campaign node the player may play (the first of its group, or after a completed one)
		/// becomes its active attack on the node's level.
		/// </summary>
		private void StartCampaignBattle(Call c)
		{
			ReqStartCampaignBattle req = c.req.startCampaignBattle ?? new ReqStartCampaignBattle();
			CampaignGroupTO group = Cfg.campaignGroups.Find(g => g.id == req.campaignGroupId);
			int index = group != null ? group.campaignNodes.FindIndex(n => n.id == req.campaignNodeId) : -1;
			CampaignLevelTO level = index >= 0 ? Cfg.campaignLevels.Find(l => l.id == group.campaignNodes[index].campaignLevel) : null;
			if (level == null)
			{
				c.Fail("No campaign node " + req.campaignGroupId + "/" + req.campaignNodeId + " with a level");
				return;
			}
			PlayedCampaignNodeTO previous = index > 0 ? PlayedNode(c.State, group.id, group.campaignNodes[index - 1].id) : null;
			PlayedCampaignNodeTO node = PlayedNode(c.State, group.id, req.campaignNodeId);
			if ((index > 0 && (previous == null || !previous.completed)) || (node != null && node.completed))
			{
				c.Fail("Campaign node " + req.campaignNodeId + " can't be played");
				return;
			}
			if (node == null)
			{
				PlayedCampaignGroupTO played = c.State.campaignGroups.Find(g => g.groupId == group.id);
				if (played == null)
				{
					played = new PlayedCampaignGroupTO { groupId = group.id };
					c.State.campaignGroups.Add(played);
				}
				node = new PlayedCampaignNodeTO { nodeId = req.campaignNodeId };
				played.playedNodes.Add(node);
			}
			PlayerToAttackTO offer = new PlayerToAttackTO { battleId = NewId("battle"), battleType = BattleType.BTCampaign, campaignGroupId = group.id, paid = node.paid };
			Battles[offer.battleId] = new Battle { offer = offer, attackerClide = c.player.clide, layout = level.layout };
			c.player.activeAttack = offer;
			c.resp.startCampaignBattle = new RespStartCampaignBattle();
		}

		/// <summary>
		/// The campaign node takes the result: raided loot, and on a win it is completed (the
		/// first time with its win rewards to claim).
		/// </summary>
		private void SaveCampaignBattle(Call c)
		{
			BattleResultTO log = c.req.saveCampaignBattle != null ? c.req.saveCampaignBattle.battleLog : null;
			PlayedCampaignNodeTO node = log != null ? PlayedNode(c.State, log.campaignGroupId, log.campaignNodeId) : null;
			Battle battle = log == null ? null : Battles.Values.FirstOrDefault(b => b.attackerClide == c.player.clide && b.result == null
				&& b.offer.battleType == BattleType.BTCampaign && b.offer.campaignGroupId == log.campaignGroupId);
			if (node == null || battle == null)
			{
				c.Fail("No campaign battle started at " + (log != null ? log.campaignGroupId + "/" + log.campaignNodeId : ""));
				return;
			}
			log.battleId = battle.offer.battleId;
			log.type = BattleType.BTCampaign;
			log.finished = true;
			node.battleId = log.battleId;
			node.destruction = Math.Max(node.destruction, log.destruction);
			if (log.raided != null)
			{
				foreach (RaidedResourceTO raided in log.raided.resources)
				{
					ResourceTO kept = node.raided.Find(r => r.type == raided.type);
					if (kept == null)
					{
						node.raided.Add(kept = new ResourceTO { type = raided.type });
					}
					kept.amount += raided.storageAmount + raided.mineAmount;
				}
			}
			if (log.attackerWon && !node.completed)
			{
				node.completed = true;
				node.completedOn = Now();
				CampaignNodeTO template = Cfg.campaignGroups.Find(g => g.id == log.campaignGroupId).campaignNodes.Find(n => n.id == log.campaignNodeId);
				foreach (BaseRewardTO reward in template.winRewards)
				{
					BaseRewardTO given = Copy(reward);
					given.sourceType = RewardSourceType.CampaignReward;
					given.sourceId = template.id;
					GiveReward(c.player, given);
				}
			}
			Saved(c.player, battle, log);
			c.resp.saveCampaignBattle = new RespSaveCampaignBattle();
		}

		/// <summary>
		/// A saved battle with the village it was fought on and the defender's troops.
		/// </summary>
		private void Replay(Call c)
		{
			string replayId = c.req.replay != null ? c.req.replay.replayId : null;
			Battle battle;
			if (replayId == null || !Battles.TryGetValue(replayId, out battle) || battle.result == null)
			{
				c.Fail("No replay " + replayId);
				return;
			}
			c.resp.replay = new RespReplay { battleResult = battle.result, villageLayout = battle.layout, troopLevels = battle.troopLevels };
		}

		/// <summary>
		/// The player has taken the named defences (their losses are in the reported resources).
		/// </summary>
		private void ReconcileAttacks(Call c)
		{
			List<string> ids = c.req.reconcileAttacks != null ? c.req.reconcileAttacks.battleIds : new List<string>();
			string unknown = ids.FirstOrDefault(id => !c.player.defences.Exists(d => d.battleId == id));
			if (unknown != null)
			{
				c.Fail("No defence " + unknown);
				return;
			}
			foreach (BattleResultTO defence in c.player.defences.Where(d => ids.Contains(d.battleId)))
			{
				defence.reconciled = true;
			}
			c.resp.reconcileAttacks = new RespReconcileAttacks();
		}

		/// <summary>
		/// For the admin service: a debug attack's replay made one the client plays, as a battle
		/// it recorded itself: the attacker's troops (a debug attacker's: the seeded troops of the
		/// defender's rival faction) in the config's first shuttle, a troop for each deploy that
		/// names none (with no inputs: ten seconds looking at the village, then one deploy at its
		/// edge), and the battle ended the tick after the last input, before any troop lands:
		/// nothing is destroyed.
		/// </summary>
		internal void CompleteDebugReplay(BattleReplayTO replay, Player defender, Player attacker)
		{
			FactionConfigTO mine = Cfg.factionConfigs.Find(f => f.id == defender.state.profile.faction);
			FactionConfigTO rival = Cfg.factionConfigs.Find(f => mine != null && f.id == mine.rivalFaction) ?? Cfg.factionConfigs.FirstOrDefault();
			List<string> troops = attacker != null ? attacker.state.troopLevels.levels.Select(l => l.troopId).ToList()
				: rival != null ? rival.seededTroops : new List<string>();
			ShuttleTemplateTO shuttle = Cfg.shuttleTemplates.FirstOrDefault();
			if (troops.Count > 0 && shuttle != null && replay.troops.Count == 0)
			{
				replay.troops.AddRange(troops.Select(t => new BattleTroopTO { troopConfigId = t, shuttleId = shuttle.id }));
			}
			if (replay.inputs.Count == 0)
			{
				replay.inputs.Add(new PlayerInputTO { tickNumber = 2, type = PlayerInputTO.Type.Camera, camera = new PlayerInputCameraTO { x = 24, y = 24, fov = 40 } });
				replay.inputs.Add(new PlayerInputTO { tickNumber = 152, type = PlayerInputTO.Type.DeployTroop, deployTroop = new PlayerInputDeployTroopTO { x = 24, y = 2 } });
			}
			foreach (PlayerInputTO input in replay.inputs.Where(i => i.deployTroop != null && string.IsNullOrEmpty(i.deployTroop.troopId)))
			{
				input.deployTroop.troopId = replay.troops.Select(t => t.troopConfigId).FirstOrDefault();
			}
			if (!replay.inputs.Exists(i => i.type == PlayerInputTO.Type.Ended))
			{
				replay.inputs.Add(new PlayerInputTO { tickNumber = replay.inputs.Max(i => i.tickNumber) + 1, type = PlayerInputTO.Type.Ended });
			}
		}

		/// <summary>
		/// For the admin service: a battle against the defender's village as it is now, by the
		/// attacker (none: a debug attacker), kept and sent to the defender.
		/// </summary>
		internal BattleResultTO RecordDefence(Player defender, Player attacker, BattleResultTO result)
		{
			result.battleId = NewId("battle");
			result.type = BattleType.BTPvP;
			result.timestamp = (ulong)Now();
			result.defenderClide = defender.clide;
			result.defenderName = defender.state.profile.name;
			result.attackerClide = attacker != null ? attacker.clide : "debug-attacker";
			result.attackerName = attacker != null ? attacker.state.profile.name : "Debug attacker";
			result.finished = true;
			Battles[result.battleId] = new Battle
			{
				attackerClide = result.attackerClide,
				defenderClide = defender.clide,
				layout = Copy(defender.state.villageLayout),
				result = result,
				troopLevels = Copy(defender.state.troopLevels)
			};
			AddDefence(defender, result);
			return result;
		}

		/// <summary>
		/// The defender's own copy of the battle goes to its defence log and, as a notification,
		/// to the defender; reconciling marks that copy, so a later Sync hands it back reconciled.
		/// </summary>
		private void AddDefence(Player defender, BattleResultTO result)
		{
			BattleResultTO defence = Copy(result);
			defender.defences.Add(defence);
			Notify(defender, new NotificationTO { type = NotificationType.BattleResult, battleResult = defence });
		}
	}
}
