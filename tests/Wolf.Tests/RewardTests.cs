using System.Linq;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

/// <summary>
/// Quests, rewards, chests, the inventory and player levels, from the home village as the player
/// plays them: a quest met by a harvest, a chest bought in the shop and opened, an upgrade's XP
/// levelling the player up.
/// </summary>
[Collection("Engine")]
public class RewardTests
{
	const string GoldMine = "/TileWorldRunner(Clone)/EntityModelFactory/gold-mine(Clone)";
	const string ContextPanel = "/RootUI/HUD/canvas-hud(Clone)/CanvasUI/ContextMenuPrefab(Clone)/panelHolder/ResourceContextPrefab(Clone)";

	[Fact]
	public void AnUpgradePastTheLevelsXpLevelsThePlayerUp()
	{
		using (GameServer.Server server = StartTests.StartServer())
		{
			ContestTests.StartOnline();
			// The first touch harvests the full mine, the second selects it.
			Touch(GoldMine);
			Touch(GoldMine);
			CanvasContextUpgrade panel = GameObject.Find(ContextPanel).GetComponent<CanvasContextUpgrade>();
			panel.UpgradeButtonClicked();
			ContestTests.RunUntil(() => Building("gold-mine").WorkInProgress);
			panel.UpgradeButtonClicked();
			// The XP comes once the dialog telling of the upgrade is closed.
			ContestTests.RunUntil(() => Object.FindObjectsOfType<BaseDialog>().Length > 0);
			foreach (BaseDialog dialog in Object.FindObjectsOfType<BaseDialog>()) dialog.Close();
			// The start tutorial's prompt, back on the village, holds the XP queue's dialogs back until
			// it is tapped away (a tap while it types only finishes its text): tapped before the XP's
			// fly-by ends, however long the server takes.
			ContestTests.RunUntil(() =>
			{
				foreach (ButtonSymbolMessage tap in Object.FindObjectsOfType<ActionPromptOverlay>().SelectMany(p => p.GetComponentsInChildren<ButtonSymbolMessage>())) UICamera.Tap(tap.gameObject);
				return Session.Instance.Prompts.GetCurrent() == null;
			});
			ContestTests.RunUntil(() => Session.Instance.Profile.Info.GetLevel() == 2);
			ContestTests.RunUntil(() => ContestTests.Kept(server).state.profile.level == 2);
			// The level-up dialog waits in the XP queue for the XP's fly-by to reach the HUD.
			ContestTests.RunUntil(() => Object.FindObjectsOfType<PlayerLevelIncreasedDialog>().Length > 0);
			Assert.Null(App.Instance.Errors.Incident);
		}
	}

	[Fact]
	public void AQuestMetByAHarvestIsClaimedFromTheQuestListForItsReward()
	{
		using (GameServer.Server server = StartTests.StartServer())
		{
			CanvasHud hud = ContestTests.StartOnline();
			Touch(GoldMine);
			// The quest's progress shows as a toast on the HUD.
			ContestTests.RunUntil(() => hud.PlayerHud.GetComponentsInChildren<QuestItem>().Any(q => q.Quest != null && q.Quest.id == "quest-harvest-gold"));
			int gold = Session.Instance.Profile.Resources.Get(ResourceType.Gold);

			hud.PlayerHud.SendMessage("QuestClicked");
			QuestItem item = null;
			ContestTests.RunUntil(() => (item = Object.FindObjectsOfType<QuestItem>().FirstOrDefault(q => q.Quest != null && q.Quest.id == "quest-harvest-gold" && q.GetComponentInParent<DispatchMissionDialog>() != null)) != null);
			UICamera.Tap(item.ClaimButton.gameObject);

			ContestTests.RunUntil(() => ContestTests.Kept(server).state.completedQuests.Any(q => q.id == "quest-harvest-gold"));
			Assert.Equal(gold + 100, Session.Instance.Profile.Resources.Get(ResourceType.Gold));
			Assert.Equal(gold + 100, ContestTests.Kept(ContestTests.Kept(server).state, ResourceType.Gold));
			Assert.Null(App.Instance.Errors.Incident);
		}
	}

	[Fact]
	public void AChestTheServerGivesIsStashedThenUsedFromTheInventoryForTheRewardInIt()
	{
		using (GameServer.Server server = StartTests.StartServer())
		{
			BuyAndStashChest("chest-shop-wood");
			int gold = Session.Instance.Profile.Resources.Get(ResourceType.Gold);
			// Stashed, the chest waits in the inventory.
			InventoryDialog inventory = ContestTests.Opened<InventoryDialog>();
			ContestTests.RunUntil(() => Kept(server).items.Any(i => i.reward.ChestReward != null && i.reward.ChestReward.chestId == "chest-wood"));

			inventory.UseItem();
			ContestTests.RunUntil(() => Kept(server).items.Count == 0);
			// The emptied cells show no item: the portrait lies in the item container they hide.
			InventoryCell[] cells = null;
			ContestTests.RunUntil(() => (cells = inventory.GetComponentsInChildren<InventoryCell>().Where(c => c.name == "cell(Clone)").ToArray()).All(c => c.item == null));
			Assert.All(cells, c => Assert.False(c.portrait.gameObject.activeInHierarchy));
			// Nor does the dialog: its selected item's portrait and use button lie in its hidden
			// inventory panel; a tap on an empty place selects nothing.
			Assert.DoesNotContain(inventory.GetComponentsInChildren<PortraitPanelSymbol>(), p => p.GetComponentInParent<InventoryCell>() == null);
			Assert.DoesNotContain(inventory.GetComponentsInChildren<Transform>(), t => t.name == "Button");
			UICamera.Tap(cells[1].gameObject);
			// What was in it comes as a reward to claim.
			CloseDialog<InventoryDialog>();
			TapOk(ContestTests.Opened<RewardDialog>());
			ContestTests.RunUntil(() => ContestTests.Kept(ContestTests.Kept(server).state, ResourceType.Gold) == gold + 200);
			Assert.Equal(gold + 200, Session.Instance.Profile.Resources.Get(ResourceType.Gold));
			Assert.Empty(Session.Instance.Profile.Inventory.Items);
			Assert.Null(App.Instance.Errors.Incident);
		}
	}

	[Fact]
	public void AChestBoughtInTheShopIsOpenedInTheSpaceBridge()
	{
		using (GameServer.Server server = StartTests.StartServer())
		{
			BuyAndStashChest("chest-shop-gold");
			// Stashed, the chest waits in the space bridge's carousel.
			DraggableChestItem chest = null;
			ContestTests.RunUntil(() => (chest = Object.FindObjectsOfType<DraggableChestItem>().FirstOrDefault(c => c.Item != null && c.gameObject.activeInHierarchy)) != null);
			int gold = Session.Instance.Profile.Resources.Get(ResourceType.Gold), premium = Session.Instance.Profile.Resources.Get(ResourceType.Premium);

			chest.TriggerTapEvent();
			ContestTests.RunUntil(() => Kept(server).items.Count == 0);
			// Its reward is claimed at once and shown when the opening is over.
			ContestTests.Opened<RewardDialog>();
			ContestTests.RunUntil(() => Session.Instance.Profile.Resources.Get(ResourceType.Gold) == gold + 500 || Session.Instance.Profile.Resources.Get(ResourceType.Premium) == premium + 25);
			Assert.Null(App.Instance.Errors.Incident);
		}
	}

	[Fact]
	public void TheFreeStoneTopUpFillsTheStonesOnceThenThePaidOneIsOffered()
	{
		using (GameServer.Server server = StartTests.StartServer())
		{
			ContestTests.StartOnline();
			UserProfile profile = Session.Instance.Profile;
			int cap = profile.Resources.GetCap(ResourceType.Stones, true);
			profile.Resources.Set(ResourceType.Stones, 0);
			// What a battle's stone cost asks of a player out of stones.
			bool paid = false;
			Requirements.Act(ConfigUtils.CreateResource(ResourceType.Stones, 1), result => paid = result.Success);
			RequirementDialog dialog = ContestTests.Opened<RequirementDialog>();
			Assert.True(dialog.FreeTopup.activeSelf);
			dialog.CTAClicked();

			Assert.True(paid);
			Assert.Equal(cap, profile.Resources.Get(ResourceType.Stones));
			ContestTests.RunUntil(() => ContestTests.Kept(server).state.profileExtra.freeBattleStoneTopups == 0);
			Assert.Equal(cap, ContestTests.Kept(ContestTests.Kept(server).state, ResourceType.Stones));

			// None left: the dialog offers the paid top-up.
			profile.Resources.Set(ResourceType.Stones, 0);
			Requirements.Act(ConfigUtils.CreateResource(ResourceType.Stones, 1), result => { });
			RequirementDialog paidDialog = null;
			ContestTests.RunUntil(() => (paidDialog = Object.FindObjectsOfType<RequirementDialog>().FirstOrDefault(d => d != dialog && d.gameObject.activeInHierarchy)) != null);
			Assert.False(paidDialog.FreeTopup.activeSelf);
			Assert.True(paidDialog.PaidTopup.activeSelf);
			Assert.Null(App.Instance.Errors.Incident);
		}
	}

	[Fact]
	public void AQuestNotYetMetIsNotCompleted()
	{
		StartTests.StartMain(true);
		StartTests.RunFramesUntil(() => WorldView.IsReady() && WorldView.Current.HudUi != null);
		((CanvasHud)WorldView.Current.HudUi).PlayerHud.SendMessage("QuestClicked");
		QuestItem item = null;
		StartTests.RunFramesUntil(() => (item = Object.FindObjectsOfType<QuestItem>().FirstOrDefault(q => q.Quest != null && q.Quest.id == "quest-upgrade-gold-mine")) != null);

		Assert.False(item.ClaimButton.gameObject.activeSelf);
		Assert.True(item.ShowMeButton.gameObject.activeSelf);
		// What its claim would do.
		item.OnClaimClicked(item.Quest);
		StartTests.RunFramesUntil(() => true);
		Assert.False(Session.Instance.Quests.IsQuestCompleted("quest-upgrade-gold-mine"));
		Assert.Null(App.Instance.Errors.Incident);
	}

	[Fact]
	public void AChestNotOwnedIsNotOpened()
	{
		using (GameServer.Server server = StartTests.StartServer())
		{
			ContestTests.StartOnline();
			int gold = Session.Instance.Profile.Resources.Get(ResourceType.Gold);
			comms.ConsumeInventoryCommand.CreateAndExecute(Session.Instance.Profile, new BaseRewardTO
			{
				sourceType = RewardSourceType.Chest,
				sourceId = "chest-shop-gold",
				ChestReward = new ChestRewardTO { chestId = "chest-gold", quantity = 1 }
			});
			ContestTests.RunFrames(60);

			Assert.DoesNotContain(ContestTests.Kept(server).notifications, n => n.reward != null);
			Assert.Equal(gold, ContestTests.Kept(ContestTests.Kept(server).state, ResourceType.Gold));
			Assert.Null(App.Instance.Errors.Incident);
		}
	}

	static string Src(RewardDialog d)
	{
		object coll = typeof(RewardDialog).GetField("rewardCollection", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(d);
		if (coll == null) return "null";
		var counts = (System.Collections.IList)coll.GetType().GetField("rewardCounts", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).GetValue(coll);
		var first = counts[0];
		var rewards = (System.Collections.Generic.List<com.torvinex.wolf.commands.RewardTO>)first.GetType().GetField("rewards", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).GetValue(first);
		return rewards[0].rewardTemplate.sourceId + ":" + rewards[0].claimed;
	}

	static InventoryCollectionTO Kept(GameServer.Server server)
	{
		return ContestTests.Kept(server).state.inventory ?? new InventoryCollectionTO();
	}

	/// <summary>
	/// Online from the start: the shop's chest category and a tap on the chest buy it; the server
	/// gives the chest as a reward, whose dialog comes over the space bridge (which blocks no dialog
	/// while no opening runs), and its OK stashes it.
	/// </summary>
	static void BuyAndStashChest(string shopChest)
	{
		ContestTests.StartOnline().SendMessage("OpenShop");
		ContestTests.Opened<ShopDialog>();
		UICamera.Tap(GameObject.Find("/RootUI/HUD/ShopDialog(Clone)/Grid/CategoryPrefab(Clone)/chests"));
		ContestTests.Opened<ShopCategoryDialog>();
		UICamera.Tap(GameObject.Find("/RootUI/HUD/CategoryDialogPrefab(Clone)/Grid/ItemPrefab(Clone)/" + shopChest));
		RewardDialog stash = ContestTests.Opened<RewardDialog>();
		TapOk(stash);
		ContestTests.RunUntil(() => !stash);
	}

	/// <summary>The reward dialog's OK, as the player taps it.</summary>
	static void TapOk(RewardDialog dialog)
	{
		UICamera.Tap(ContestTests.Find(dialog.transform, "ctaButton").gameObject);
	}

	static void CloseDialog<T>() where T : BaseDialog
	{
		ContestTests.Opened<T>().Close();
	}

	static EntityBuilding Building(string upgradePath)
	{
		return TileWorld.Primary.Entities.Entities.First(e => e.TemplateAsBuilding != null && e.TemplateAsBuilding.entityTemplateTO.upgradePath == upgradePath).Building;
	}

	static void Touch(string path)
	{
		Touchscreen.Touch(Touchscreen.ScreenPoint(GameObject.Find(path)));
		StartTests.RunFramesUntil(() => !Touchscreen.Busy);
		StartTests.RunFramesUntil(() => true);
	}
}
