/*
 * Decides how each reward is handled, batches rewards into queued dialogs, and builds the dialog
 * UI. GetRewardClaimMode picks claim or stash for a template. Enqueue uses RewardSharesDialog to
 * merge a new reward into a compatible queued collection. EnqueueDialog sorts the queue, shows at
 * once the entries whose source allows it, and defers the rest to the session's non-battle queue.
 * Show loads the prefab picked by GetDialogAsset and calls Setup, which fills a single slot, a
 * pooled table or a grid and wires one or two buttons that run claim or stash commands before
 * closing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using comms;
using UnityEngine;
using Object = UnityEngine.Object;

public partial class RewardDialog : BasicDialog
{
	[SerializeField]
	private ButtonSymbol ctaButton;

	[SerializeField]
	private RewardInfo singleReward;

	[SerializeField]
	private RewardInfo gridPrefab;

	[SerializeField]
	private UIGrid rewardGrid;

	[SerializeField]
	private SAPooledUITable rewardTable;

	[SerializeField]
	private ButtonSymbol[] ctaDoubleButton;

	/// <summary>
	/// Item list passed to ContentFiller.ContentFill when the grid layout is used.
	/// </summary>
	private readonly List<RewardInfo> rewardUIs = new List<RewardInfo>();

	/// <summary>
	/// The collection this dialog was set up with, returned by GetRewardCollection.
	/// </summary>
	private RewardDialogCollection rewardCollection;

	/// <summary>
	/// Returns only Claim or Stash, and the order of checks decides the result. Boosters are
	/// claimed and chests are stashed. A Custom currency is stashed only when its source is IAP.
	/// Any other capped resource is stashed. Everything else is claimed, including a currency whose
	/// resource template is not found.
	/// </summary>
	public static RewardClaimMode GetRewardClaimMode(com.torvinex.wolf.config.BaseRewardTO reward)
	{
		if (reward.BattleBoosterReward != null)
		{
			return RewardClaimMode.Claim;
		}
		if (reward.ChestReward != null)
		{
			return RewardClaimMode.Stash;
		}
		if (reward.CurrencyReward != null && reward.CurrencyReward.resource != null)
		{
			com.torvinex.wolf.config.ResourceTemplate template = ConfigUtils.GetResourceTemplateByType(reward.CurrencyReward.resource.type);
			if (template != null)
			{
				if (template.type == com.torvinex.wolf.config.ResourceType.Custom)
				{
					if (reward.sourceType == com.torvinex.wolf.config.RewardSourceType.IAP)
					{
						return RewardClaimMode.Stash;
					}
					return RewardClaimMode.Claim;
				}
				if (template.capped)
				{
					return RewardClaimMode.Stash;
				}
			}
			return RewardClaimMode.Claim;
		}
		return RewardClaimMode.Claim;
	}

	/// <summary>
	/// Troop spark and troop unlock rewards never share a dialog. Otherwise both rewards need the
	/// same claim mode and the same source type. Two stash rewards then share whatever their kind,
	/// while two claim rewards share only when CanAggregate allows it.
	/// </summary>
	public static bool RewardSharesDialog(com.torvinex.wolf.config.BaseRewardTO o1, com.torvinex.wolf.config.BaseRewardTO o2)
	{
		if (o1.TroopSparkReward != null || o2.TroopSparkReward != null)
		{
			return false;
		}
		if (o1.TroopUnlockReward != null || o2.TroopUnlockReward != null)
		{
			return false;
		}
		RewardClaimMode claimMode1 = GetRewardClaimMode(o1);
		RewardClaimMode claimMode2 = GetRewardClaimMode(o2);
		if (claimMode1 == claimMode2 && o1.sourceType == o2.sourceType)
		{
			if (claimMode1 == RewardClaimMode.Stash)
			{
				return true;
			}
			if (ConfigUtils.CanAggregate(o1, o2))
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Builds a display-only collection. Each reward except player XP is wrapped in a fresh
	/// RewardTO with mode NoClaim, so Run sends no commands. Nothing is queued when every reward
	/// was player XP or the list was empty.
	/// </summary>
	public static void EnqueueNoClaim(List<com.torvinex.wolf.config.BaseReward> rewards, string sourceId, com.torvinex.wolf.config.RewardSourceType sourceType, bool overwriteSource = false)
	{
		RewardDialogCollection rewardDialogCollection = new RewardDialogCollection();
		bool anyAdded = false;
		foreach (com.torvinex.wolf.config.BaseReward reward in rewards)
		{
			if (reward.baseRewardTO.PlayerXPReward == null)
			{
				if (overwriteSource)
				{
					reward.sourceId = sourceId;
					reward.sourceType = sourceType;
				}
				rewardDialogCollection.AddReward(new com.torvinex.wolf.commands.RewardTO
				{
					rewardTemplate = reward.baseRewardTO
				}, RewardClaimMode.NoClaim);
				anyAdded = true;
			}
		}
		if (anyAdded)
		{
			rewardDialogCollection.PreloadAndEnqueue();
		}
	}

	public static void Enqueue(com.torvinex.wolf.commands.RewardTO reward)
	{
		List<RewardDialogCollection> queuedRewards = Session.Instance.Profile.Records.QueuedRewards;
		// Each queued collection is compared through the first reward of its first bucket, and a
		// new collection is created when none matches. Adding to one that is already queued is
		// harmless, because PreloadAndEnqueue's Contains check stops it being listed twice.
		RewardDialogCollection rewardDialogCollection = queuedRewards.Find((RewardDialogCollection rc) => RewardSharesDialog(rc.rewardCounts.First().rewards.First().rewardTemplate, reward.rewardTemplate)) ?? new RewardDialogCollection();
		rewardDialogCollection.AddReward(reward);
		rewardDialogCollection.PreloadAndEnqueue();
	}

	private static void EnqueueDialog()
	{
		List<RewardDialogCollection> queuedRewards = Session.Instance.Profile.Records.QueuedRewards;
		// Sorts by descending key. Stash entries (64 and up, 96 for non-currency) come first, then
		// claimed non-currency (32), then claimed currency, which is ordered by its
		// resourceTypeOrder index.
		queuedRewards.Sort((RewardDialogCollection a, RewardDialogCollection b) => b.GetSortValue() - a.GetSortValue());
		for (int i = 0; i < queuedRewards.Count; i++)
		{
			RewardDialogCollection rewardDialogCollection = queuedRewards[i];
			if (rewardDialogCollection.rewardCounts.Count > 0)
			{
				List<com.torvinex.wolf.commands.RewardTO> rewards = rewardDialogCollection.rewardCounts[0].rewards;
				if (rewards.Count > 0 && CanShowImmediate(rewards[0]))
				{
					queuedRewards.RemoveAt(i);
					// Stepping i back after RemoveAt keeps the next entry from being skipped.
					i--;
					Show(rewardDialogCollection);
				}
			}
		}
		// The callback keeps this same list object. When it runs, it shows whatever the list holds
		// at that moment, including collections added after this point, and then clears the list.
		if (queuedRewards.Count > 0)
		{
			Session.Instance.Queues.QueueNonBattle(delegate
			{
				foreach (RewardDialogCollection item in queuedRewards)
				{
					Show(item);
				}
				queuedRewards.Clear();
			});
		}
	}

	/// <summary>
	/// A dialog is shown at once only when no scene transition is running, notifications are not
	/// processing, and the source is IAP, Admin or unknown. Every other source waits for the
	/// non-battle queue.
	/// </summary>
	private static bool CanShowImmediate(com.torvinex.wolf.commands.RewardTO reward)
	{
		if (Session.Instance.Scenes.TravellingOrTransitioning)
		{
			return false;
		}
		if (reward == null || reward.rewardTemplate == null)
		{
			return false;
		}
		if (Session.Instance.Notifications != null && Session.Instance.Notifications.IsCurrentlyProcessing())
		{
			return false;
		}
		com.torvinex.wolf.config.RewardSourceType sourceType = reward.rewardTemplate.sourceType;
		if (sourceType == com.torvinex.wolf.config.RewardSourceType.IAP || sourceType == com.torvinex.wolf.config.RewardSourceType.UnknownRewardSourceType || sourceType == com.torvinex.wolf.config.RewardSourceType.Admin)
		{
			return true;
		}
		return false;
	}

	private static com.torvinex.wolf.config.UnityAsset GetDialogAsset(RewardDialogCollection reward)
	{
		return GetDialogAsset(reward.rewardCounts.First().baseRewardTO);
	}

	/// <summary>
	/// Lookup order: the special-case asset first, then the config entry for the source type, then
	/// the first configured entry. Config.UIConfig.rewardDialog is used only when the list is
	/// empty.
	/// </summary>
	private static com.torvinex.wolf.config.UnityAsset GetDialogAsset(com.torvinex.wolf.config.BaseRewardTO baseRewardTO)
	{
		com.torvinex.wolf.config.UnityAsset specialCaseAsset = GetSpecialCaseAsset(baseRewardTO);
		if (specialCaseAsset != null)
		{
			return specialCaseAsset;
		}
		com.torvinex.wolf.config.RewardSourceType sourceType = baseRewardTO.sourceType;
		com.torvinex.wolf.config.RewardDialogByType rewardDialogByType = Config.Shared.uiConfig.rewardDialogsByType.Find((com.torvinex.wolf.config.RewardDialogByType dt) => dt.type == sourceType);
		if (rewardDialogByType == null)
		{
			rewardDialogByType = Config.Shared.uiConfig.rewardDialogsByType.FirstOrDefault();
		}
		return (rewardDialogByType != null) ? rewardDialogByType.rewardDialog : Config.UIConfig.rewardDialog;
	}

	/// <summary>
	/// Only troop unlock rewards use the spark dialog. Every other reward returns null.
	/// </summary>
	private static com.torvinex.wolf.config.UnityAsset GetSpecialCaseAsset(com.torvinex.wolf.config.BaseRewardTO baseRewardTo)
	{
		com.torvinex.wolf.config.UnityAsset result = null;
		if (baseRewardTo.TroopUnlockReward != null)
		{
			result = Config.Shared.uiConfig.sparkRewardDialog;
		}
		return result;
	}

	/// <summary>
	/// Calls the callback at once. Because the method is virtual, a derived dialog can load assets
	/// before the reward is queued.
	/// </summary>
	public virtual void Preload(Action onLoaded)
	{
		onLoaded();
	}

	private static RewardDialog Show(RewardDialogCollection reward)
	{
		RewardDialog dialog = RootUI.AddDialogPrefab((GameObject)ResourceLoader.Instance.Load(GetDialogAsset(reward))).GetComponent<RewardDialog>();
		dialog.Setup(reward);
		return dialog;
	}

	public static RewardDialog Show(com.torvinex.wolf.commands.RewardTO reward)
	{
		RewardDialog dialog = RootUI.AddDialogPrefab((GameObject)ResourceLoader.Instance.Load(GetDialogAsset(reward.rewardTemplate))).GetComponent<RewardDialog>();
		dialog.Setup(reward);
		return dialog;
	}

	/// <summary>
	/// Wraps one reward in a one-bucket collection, with its mode taken from the template.
	/// </summary>
	private void Setup(com.torvinex.wolf.commands.RewardTO reward)
	{
		RewardDialogCollection rewardDialogCollection = new RewardDialogCollection();
		RewardCount rewardCount = new RewardCount();
		rewardCount.rewards.Add(reward);
		rewardDialogCollection.rewardCounts.Add(rewardCount);
		rewardCount.claimMode = GetRewardClaimMode(reward.rewardTemplate);
		Setup(rewardDialogCollection);
	}

	/// <summary>
	/// Sets the title, picks a layout and wires the buttons, all from the first bucket.
	/// </summary>
	protected virtual void Setup(RewardDialogCollection collection)
	{
		rewardCollection = collection;
		RewardCount firstRewardCount = collection.rewardCounts.First();
		if (Dialog != null)
		{
			if (firstRewardCount.claimMode == RewardClaimMode.Stash)
			{
				Dialog.Title = Lang.Tran("reward-title-stash", "New Inventory Items!");
			}
			else
			{
				// The key is built from the source type's enum name, for example
				// "reward-title-Admin".
				Dialog.Title = Lang.Tran("reward-title-" + firstRewardCount.baseRewardTO.sourceType, "Reward!");
			}
			Dialog.Desc = string.Empty;
		}
		// The single slot is used only when singleReward is assigned and there is exactly one
		// bucket. Otherwise the table is preferred over the grid. In each layout, a slot that
		// reports false from Setup has its rewards run at once.
		if (singleReward && collection.rewardCounts.Count == 1)
		{
			GameObjectUtils.SetActiveIfExists(singleReward, true);
			GameObjectUtils.SetActiveIfExists(rewardTable, false);
			GameObjectUtils.SetActiveIfExists(rewardGrid, false);
			RewardCount rewardCount = collection.rewardCounts.First<RewardCount>();
			if (!singleReward.Setup(rewardCount.baseRewardTO, rewardCount.rewards.Count))
			{
				collection.Run();
			}
			if (rewardCount.baseRewardTO.CurrencyReward != null && rewardCount.baseRewardTO.CurrencyReward.resource.type == com.torvinex.wolf.config.ResourceType.Gold)
			{
				FactionUtils.PostSoundEvent("cyber_coins", true);
			}
		}
		else if (rewardTable && gridPrefab)
		{
			GameObjectUtils.SetActiveIfExists(singleReward, false);
			GameObjectUtils.SetActiveIfExists(rewardTable, true);
			GameObjectUtils.SetActiveIfExists(rewardGrid, false);
			rewardTable.Populate(gridPrefab, collection.rewardCounts, delegate(RewardInfo ui, RewardCount rewardCount)
			{
				if (!ui.Setup(rewardCount.baseRewardTO, rewardCount.rewards.Count))
				{
					ui.gameObject.SetActive(false);
					rewardCount.Run();
				}
			});
		}
		else if ((bool)rewardGrid && (bool)gridPrefab)
		{
			GameObjectUtils.SetActiveIfExists(singleReward, false);
			GameObjectUtils.SetActiveIfExists(rewardTable, false);
			GameObjectUtils.SetActiveIfExists(rewardGrid, true);
			ContentFiller.ContentFill(rewardGrid.gameObject, gridPrefab, rewardUIs, collection.rewardCounts, delegate(RewardInfo ui, RewardCount rewardCount)
			{
				if (!ui.Setup(rewardCount.baseRewardTO, rewardCount.rewards.Count))
				{
					ui.gameObject.SetActive(false);
					rewardCount.Run();
				}
			});
		}
		// The two quest and promo buttons appear only when the first reward has a switch and a
		// quest is configured to show that switch.
		com.torvinex.wolf.config.SwitchRewardTO switchReward = firstRewardCount.rewards.First().rewardTemplate.SwitchReward;
		com.torvinex.wolf.config.QuestTemplate questReward = (switchReward != null) ? Config.Shared.quests.FirstOrDefault((com.torvinex.wolf.config.QuestTemplate q) => q.questTemplateTO.showSwitch == switchReward.playerSwitch) : null;
		if (switchReward != null && questReward != null)
		{
			SetupDoubleButton(Lang.Tran("button-reward-showMe", "Show Me"), delegate
			{
				collection.Run();
				Close();
				ConfigUtils.ShowQuest(questReward);
			}, Lang.Tran("button-reward-redeemMore", "Redeem More"), delegate
			{
				collection.Run();
				Close();
				if (Config.UIConfig.redeemPromoCodeDialog != null)
				{
					UnityEngine.Object promoDialog = ResourceLoader.Instance.Load(Config.UIConfig.redeemPromoCodeDialog);
					if (promoDialog != null)
					{
						RootUI.AddDialogPrefab(promoDialog);
					}
				}
			});
		}
		else if (firstRewardCount.claimMode == RewardClaimMode.ClaimOrStash)
		{
			// Both buttons act on the first bucket only: the left one stashes and the right one
			// claims.
			SetupDoubleButton(Lang.Tran("button-reward-save", "Save for later"), delegate
			{
				firstRewardCount.RunStash();
				Close();
				if (firstRewardCount.claimMode == RewardClaimMode.Stash)
				{
					InventoryDialog.Show();
				}
			}, Lang.Tran("button-reward-use", "Use now!"), delegate
			{
				firstRewardCount.RunClaim();
				Close();
			});
		}
		else if (ctaButton != null)
		{
			// The single OK button hides the double buttons. On click it runs every bucket
			// according to its mode.
			foreach (ButtonSymbol buttonSymbol in ctaDoubleButton)
			{
				buttonSymbol.gameObject.SetActive(false);
			}
			ctaButton.gameObject.SetActive(true);
			ctaButton.SetText(Lang.Tran("button-ok"));
			ctaButton.ResetOnClick(delegate
			{
				collection.Run();
				Close();
				if (firstRewardCount.claimMode == RewardClaimMode.Stash)
				{
					UserProfile userProfile = Session.Instance.Profile;
					if (userProfile != null && userProfile.Info != null)
					{
						// Stashed rewards open a follow-up dialog unless the profile has the
						// tutorial-noAutoSpaceBridge switch: a supply-drop chest opens
						// SpaceBridgeDialog, and anything else opens InventoryDialog. Neither
						// dialog is opened if one is already queued.
						if (!userProfile.Info.HasSwitch("tutorial-noAutoSpaceBridge"))
						{
							if (firstRewardCount.baseRewardTO.ChestReward != null)
							{
								if (Config.Shared.GetClientChestById(firstRewardCount.baseRewardTO.ChestReward.chestId)?.supplyDrop == true)
								{
									if (!RootUI.IsDialogQueued<SpaceBridgeDialog>())
									{
										SpaceBridgeDialog.Show();
									}
									// Returning here stops the inventory dialog from opening as
									// well.
									return;
								}
							}
							if (!RootUI.IsDialogQueued<InventoryDialog>())
							{
								InventoryDialog.Show();
							}
						}
					}
				}
			});
		}
	}

	/// <summary>
	/// Indexes ctaDoubleButton[0] and [1] directly, so the array needs at least two entries and
	/// ctaButton must be assigned.
	/// </summary>
	private void SetupDoubleButton(string leftText, Action<ButtonSymbol> leftAction, string rightText, Action<ButtonSymbol> rightAction)
	{
		ctaButton.gameObject.SetActive(false);
		ctaDoubleButton[0].gameObject.SetActive(true);
		ctaDoubleButton[0].SetText(leftText);
		ctaDoubleButton[0].ResetOnClick(leftAction);
		ctaDoubleButton[1].gameObject.SetActive(true);
		ctaDoubleButton[1].SetText(rightText);
		ctaDoubleButton[1].ResetOnClick(rightAction);
	}

	public RewardDialogCollection GetRewardCollection()
	{
		return rewardCollection;
	}
}
