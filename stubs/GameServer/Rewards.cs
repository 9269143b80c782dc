// Part of the stand-in for the game's server (see Server.cs): rewards, quests, chests, inventory
// and player levels.
using System.Linq;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using com.torvinex.wolf.serverconfig;

namespace GameServer
{
	/// <summary>
	/// A reward the server gives goes out as a Reward notification; the client claims it (applied
	/// at once) or stashes it (into the inventory). Resources a reward gives come in the resources
	/// the requests report; the rest of a reward (buildings, troops, boosts, name changes, league,
	/// switches) is kept here. A chest's contents are the server config's (its chests' reward sets).
	/// </summary>
	public partial class GameService
	{
		private ServerConfigTO serverConfig;

		/// <summary>
		/// The server's own config (its chests and reward sets): serverconfig.bytes beside the game
		/// config, else an empty one.
		/// </summary>
		internal ServerConfigTO ServerCfg
		{
			get
			{
				if (serverConfig == null && LoadConfig() != null)
				{
					serverConfig = LoadBeside<ServerConfigTO>(configPath, "serverconfig.bytes") ?? new ServerConfigTO();
				}
				return serverConfig ?? new ServerConfigTO();
			}
		}

		private void RegisterRewards()
		{
			On(ReqRepType.ClaimReward, ClaimReward);
			On(ReqRepType.StashReward, StashReward);
			On(ReqRepType.CompleteQuest, CompleteQuest);
			On(ReqRepType.BuyChest, BuyChest);
			On(ReqRepType.ClaimChest, ClaimChest);
			On(ReqRepType.ConsumeInventory, ConsumeInventory);
			On(ReqRepType.PlayerLevelUp, PlayerLevelUp);
			On(ReqRepType.FreeTopup, FreeTopup);
		}

		/// <summary>
		/// Sends the player a reward to claim; returns its id.
		/// </summary>
		internal string GiveReward(Player player, BaseRewardTO template)
		{
			string id = NewId("reward");
			Notify(player, new NotificationTO
			{
				type = NotificationType.Reward,
				reward = new RewardTO { id = id, timestamp = Now(), rewardTemplate = template }
			});
			return id;
		}

		/// <summary>
		/// Keeps what a reward gives besides resources. The claim data places a building reward.
		/// </summary>
		internal void ApplyReward(Player player, BaseRewardTO reward, RewardClaimDataTO data)
		{
			PlayerTO state = player.state;
			if (reward == null)
			{
				return;
			}
			if (reward.BattleBoosterReward != null)
			{
				OwnedBoostTO boost = state.profileExtra.boosts.Find(b => b.id == reward.BattleBoosterReward.boost);
				if (boost == null)
				{
					boost = new OwnedBoostTO { id = reward.BattleBoosterReward.boost };
					state.profileExtra.boosts.Add(boost);
				}
				boost.count++;
			}
			else if (reward.LeagueLevelReward != null)
			{
				state.profile.league = reward.LeagueLevelReward.level;
			}
			else if (reward.BuildingReward != null && data != null && data.buildingPosition != null && FindBuilding(state, data.buildingId) == null)
			{
				state.villageLayout.entities.Add(new LayoutEntityTO
				{
					type = LayoutEntityType.Building,
					entityId = reward.BuildingReward.building,
					id = data.buildingId,
					x = data.buildingPosition.x,
					y = data.buildingPosition.y,
					building = new BuildingStateTO { upgradeTargetId = reward.BuildingReward.building, upgradeStartTime = data.startTime }
				});
			}
			else if (reward.PlayerNameChangeReward != null)
			{
				state.profileExtra.nameChangesAvailable += reward.PlayerNameChangeReward.changes;
			}
			else if (reward.TroopUnlockReward != null)
			{
				UnlockTroopPath(state, reward.TroopUnlockReward.troopUpgradePath);
			}
			else if (reward.SwitchReward != null)
			{
				SetSwitch(state, reward.SwitchReward.playerSwitch);
			}
		}

		/// <summary>
		/// As the client's troops: the player's troop of the path (or of its rival path), made anew
		/// at level 0 if there is none, is unlocked to level 1 of its path if it is still locked; a
		/// troop already unlocked stays (the duplicate's spark comes in the reported resources).
		/// </summary>
		private void UnlockTroopPath(PlayerTO state, string upgradePath)
		{
			UpgradePathTO path = Cfg.upgradePaths.Find(p => p.id == upgradePath);
			TroopLevelTO level = state.troopLevels.levels.Find(l =>
			{
				TroopTemplateTO troop = Cfg.troops.Find(t => t.id == l.troopId);
				return troop != null && troop.entity != null && (troop.entity.upgradePath == upgradePath || (path != null && troop.entity.upgradePath == path.rivalUpgradePath));
			});
			TroopTemplateTO current = level != null ? Cfg.troops.Find(t => t.id == level.troopId) : null;
			if (current != null && current.entity.level > 0)
			{
				return;
			}
			string unlockedPath = current != null ? current.entity.upgradePath : upgradePath;
			TroopTemplateTO unlocked = Cfg.troops.Find(t => t.entity != null && t.entity.upgradePath == unlockedPath && t.entity.level == 1);
			if (unlocked == null)
			{
				return;
			}
			if (level == null)
			{
				level = new TroopLevelTO { techniqueLevel = 1 };
				state.troopLevels.levels.Add(level);
			}
			level.troopId = unlocked.id;
			level.unlockedTime = Now();
		}

		/// <summary>
		/// As the client's inventory: rewards of one source and the same currency and amount, boost
		/// or chest are counted together.
		/// </summary>
		private static bool SameItem(BaseRewardTO a, BaseRewardTO b)
		{
			if (a == null || b == null || a.sourceType != b.sourceType)
			{
				return false;
			}
			if (a.CurrencyReward != null && b.CurrencyReward != null)
			{
				return a.CurrencyReward.resource.type == b.CurrencyReward.resource.type && a.CurrencyReward.resource.amount == b.CurrencyReward.resource.amount;
			}
			if (a.BattleBoosterReward != null && b.BattleBoosterReward != null)
			{
				return a.BattleBoosterReward.boost == b.BattleBoosterReward.boost;
			}
			if (a.ChestReward != null && b.ChestReward != null)
			{
				return a.ChestReward.chestId == b.ChestReward.chestId;
			}
			return false;
		}

		private static InventoryCollectionTO InventoryOf(PlayerTO state)
		{
			if (state.inventory == null)
			{
				state.inventory = new InventoryCollectionTO();
			}
			return state.inventory;
		}

		/// <summary>
		/// The unclaimed reward of that id the player was sent, or null.
		/// </summary>
		private static RewardTO FindReward(Player player, string rewardId)
		{
			NotificationTO sent = player.notifications.Find(n => n.reward != null && n.reward.id == rewardId);
			return sent != null ? sent.reward : null;
		}

		private void ClaimReward(Call c)
		{
			ReqClaimReward req = c.req.claimReward;
			RewardTO reward = req != null ? FindReward(c.player, req.rewardId) : null;
			if (reward == null || reward.claimed)
			{
				c.Fail("No unclaimed reward " + (req != null ? req.rewardId : ""));
				return;
			}
			reward.claimed = true;
			ApplyReward(c.player, reward.rewardTemplate, req.data);
			c.resp.claimReward = new RespClaimReward();
		}

		private void StashReward(Call c)
		{
			ReqStashReward req = c.req.stashReward;
			RewardTO reward = req != null ? FindReward(c.player, req.rewardId) : null;
			if (reward == null || reward.claimed)
			{
				c.Fail("No unclaimed reward " + (req != null ? req.rewardId : ""));
				return;
			}
			reward.claimed = true;
			InventoryCollectionTO inventory = InventoryOf(c.State);
			InventoryItemTO item = inventory.items.Find(i => SameItem(i.reward, reward.rewardTemplate));
			if (item == null)
			{
				item = new InventoryItemTO { reward = reward.rewardTemplate };
				inventory.items.Add(item);
			}
			item.count++;
			item.updatedTime = Now();
			c.resp.stashReward = new RespStashReward();
		}

		private void CompleteQuest(Call c)
		{
			string questId = c.req.completeQuest != null ? c.req.completeQuest.questId : null;
			QuestTemplateTO quest = Cfg.quests.Find(q => q.id == questId);
			if (quest == null)
			{
				c.Fail("No quest " + questId);
				return;
			}
			if (c.State.completedQuests.Exists(q => q.id == questId))
			{
				c.Fail("Quest " + questId + " is already completed");
				return;
			}
			c.State.completedQuests.Add(new CompletedQuestTO { id = questId, completedTime = Now() });
			foreach (BaseRewardTO reward in quest.rewards)
			{
				ApplyReward(c.player, reward, null);
			}
			c.resp.completeQuest = new RespCompleteQuest();
		}

		/// <summary>
		/// The shop chest (paid in the reported resources) gives one of its chests, picked at
		/// random, as a reward to claim.
		/// </summary>
		private void BuyChest(Call c)
		{
			string shopChestId = c.req.buyChest != null ? c.req.buyChest.shopChestId : null;
			ShopChestItemTO shopChest = Cfg.shopChests.Find(s => s.id == shopChestId);
			if (shopChest == null || shopChest.chestIds.Count == 0)
			{
				c.Fail("No shop chest " + shopChestId + " with chests");
				return;
			}
			string chestId = shopChest.chestIds[random.Next(shopChest.chestIds.Count)];
			string rewardId = GiveReward(c.player, new BaseRewardTO
			{
				sourceType = RewardSourceType.Chest,
				sourceId = shopChest.id,
				ChestReward = new ChestRewardTO { chestId = chestId, quantity = 1 }
			});
			c.resp.buyChest = new RespBuyChest();
			c.resp.buyChest.rewardIds.Add(rewardId);
		}

		/// <summary>
		/// The chest leaves the inventory.
		/// </summary>
		private void ClaimChest(Call c)
		{
			BaseRewardTO reward = c.req.claimChest != null ? c.req.claimChest.reward : null;
			if (reward == null || reward.ChestReward == null || !TakeFromInventory(c.State, reward))
			{
				c.Fail("No such chest in the inventory");
				return;
			}
			c.resp.claimChest = new RespClaimChest();
		}

		private void ConsumeInventory(Call c)
		{
			ReqConsumeInventory req = c.req.consumeInventory;
			if (req == null || !TakeFromInventory(c.State, req.reward))
			{
				c.Fail("No such item in the inventory");
				return;
			}
			ApplyReward(c.player, req.reward, req.data);
			if (req.reward.ChestReward != null)
			{
				OpenChest(c.player, req.reward.ChestReward.chestId);
			}
			c.resp.consumeInventory = new RespConsumeInventory();
		}

		/// <summary>
		/// An opened chest gives the rewards of one of the server chest's reward sets, picked by
		/// weight, each a reward to claim from that chest (the client chest names the server's).
		/// </summary>
		private void OpenChest(Player player, string chestId)
		{
			ClientChestTemplateTO client = Cfg.clientChests.Find(k => k.id == chestId);
			string serverChestId = client != null && !string.IsNullOrEmpty(client.chest) ? client.chest : chestId;
			ChestConfigTO chest = ServerCfg.chests.Find(k => k.id == serverChestId);
			if (chest == null || chest.rewardSets.Count == 0)
			{
				return;
			}
			double pick = random.NextDouble() * chest.rewardSets.Sum(s => s.weight);
			ChestSetConfigTO chosen = chest.rewardSets.Last();
			foreach (ChestSetConfigTO set in chest.rewardSets)
			{
				if ((pick -= set.weight) < 0)
				{
					chosen = set;
					break;
				}
			}
			RewardSetTO rewards = ServerCfg.rewardSets.Find(s => s.id == chosen.set);
			foreach (BaseRewardTO reward in rewards != null ? rewards.rewards : Enumerable.Empty<BaseRewardTO>())
			{
				BaseRewardTO given = Copy(reward);
				given.sourceType = RewardSourceType.Chest;
				given.sourceId = chestId;
				GiveReward(player, given);
			}
		}

		private bool TakeFromInventory(PlayerTO state, BaseRewardTO reward)
		{
			InventoryCollectionTO inventory = InventoryOf(state);
			InventoryItemTO item = inventory.items.Find(i => SameItem(i.reward, reward));
			if (item == null)
			{
				return false;
			}
			item.count--;
			item.updatedTime = Now();
			if (item.count <= 0)
			{
				inventory.items.Remove(item);
			}
			return true;
		}

		/// <summary>
		/// The experience is spent in the reported resources; the level must be the one the player
		/// is at.
		/// </summary>
		private void PlayerLevelUp(Call c)
		{
			ReqPlayerLevelUp req = c.req.playerLevelUp;
			int level = c.State.profile.level > 0 ? c.State.profile.level : 1;
			if (req == null || req.levelBefore != level || !Cfg.playerLevels.Exists(l => l.level == req.levelAfter))
			{
				c.Fail("The player is at level " + level + (req != null ? ", not " + req.levelBefore + " (to " + req.levelAfter + ")" : ""));
				return;
			}
			c.State.profile.level = req.levelAfter;
			foreach (BaseRewardTO reward in req.rewards)
			{
				ApplyReward(c.player, reward, null);
			}
			c.resp.playerLevelUp = new RespPlayerLevelUp();
		}

		/// <summary>
		/// One of the player's free stone top-ups (the stones are in the reported resources).
		/// </summary>
		private void FreeTopup(Call c)
		{
			if (c.State.profileExtra.freeBattleStoneTopups <= 0)
			{
				c.Fail("No free top-ups left");
				return;
			}
			c.State.profileExtra.freeBattleStoneTopups--;
			c.resp.freeTopup = new RespFreeTopup();
		}
	}
}
