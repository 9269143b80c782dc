/*
 * Fills one reward slot from a reward template: a portrait with the count, a currency or chest
 * amount, a type header, and a title and art that depend on the reward kind. Each serialized
 * widget is optional and skipped when unassigned. Setup returns true on every path, and
 * RewardDialog hides the slot and runs the reward only when Setup returns false. SetupGeneric
 * shows plain text and an optional icon.
 */
using UnityEngine;

public class RewardInfo : MonoBehaviour
{
	[SerializeField]
	private UILabel titleLabel;

	[SerializeField]
	private UIScalingSprite genericSprite;

	[SerializeField]
	private ResourceAmountSymbol rewardResource;

	[SerializeField]
	private PortraitPanelSymbol portrait;

	[SerializeField]
	private UILabel rewardTypeHeader;

	[SerializeField]
	private TroopUpgradeControl sparkRewardTroopUpgradeControl;

	[SerializeField]
	private TroopUIAnimation sparkRewardTroopAnimation;

	[SerializeField]
	private PortraitPanelSymbol sparkRewardTroop;

	/// <summary>
	/// When set and the slot shows a currency or chest, the first label of the portrait's
	/// LabelSymbol is hidden.
	/// </summary>
	[SerializeField]
	private bool resourceKillsLabel;

	public bool Setup(com.torvinex.wolf.config.BaseRewardTO template, int count)
	{
		if ((bool)portrait)
		{
			portrait.SetTemplate(com.torvinex.wolf.config.BaseReward.CreateAndPopulate(Config.Shared, template), count, true);
		}
		if (rewardTypeHeader != null)
		{
			rewardTypeHeader.gameObject.SetActive(false);
		}
		if (rewardResource != null)
		{
			// Chests use the same amount widget, but their internal label text is cleared.
			bool hasResource = template.CurrencyReward != null || template.ChestReward != null;
			rewardResource.gameObject.SetActive(hasResource);
			if (template.CurrencyReward != null)
			{
				rewardResource.SetCost(template.CurrencyReward.resource, false);
			}
			else if (template.ChestReward != null)
			{
				rewardResource.SetChest(template.ChestReward);
				rewardResource.InternalLabel.text = string.Empty;
			}
			if (hasResource && resourceKillsLabel && (bool)portrait)
			{
				GameObjectUtils.SetActiveIfExists(portrait.GetComponent<LabelSymbol>().GetLabel(0), false);
			}
			// This header is set whenever rewardResource is assigned. The boost, chest and troop
			// branches below replace its text, and the name-change branch keeps it.
			if (rewardTypeHeader != null)
			{
				rewardTypeHeader.gameObject.SetActive(true);
				rewardTypeHeader.text = Lang.Tran("reward-header-resource", "Resources Gained");
			}
		}
		// Only the first matching reward kind in this chain is rendered.
		if (template.BattleBoosterReward != null)
		{
			com.torvinex.wolf.config.BattleBoost boostById = Config.Shared.GetBoostById(template.BattleBoosterReward.boost);
			if ((bool)titleLabel)
			{
				titleLabel.text = Lang.Tran(boostById.name);
			}
			if (boostById.image != null && genericSprite != null)
			{
				genericSprite.gameObject.SetActive(true);
				ResourceLoader.Instance.LoadInto(genericSprite, boostById.image);
			}
			if (rewardTypeHeader != null)
			{
				rewardTypeHeader.gameObject.SetActive(true);
				rewardTypeHeader.text = Lang.Tran("reward-header-boost", "Battle Boost Gained");
			}
		}
		else if (template.ChestReward != null)
		{
			PopulateUtil.Activate(titleLabel, ConfigUtils.GetChestName(template.ChestReward.chestId));
			if (rewardTypeHeader != null)
			{
				rewardTypeHeader.gameObject.SetActive(true);
				rewardTypeHeader.text = Lang.Tran("reward-header-chest", "Chest Gained");
			}
		}
		else if (template.PlayerNameChangeReward != null)
		{
			PopulateUtil.Activate(titleLabel, Lang.Tran("reward-name-change", "Name Change"));
		}
		else if (template.TroopUnlockReward != null)
		{
			// Tries the troop the profile owns for this upgrade path first. If that gives no
			// template, it falls back to the configured path's level 0, then level 1.
			com.torvinex.wolf.model.TroopLevelTO troopLevelByUpgradePathId = Session.Instance.Profile.Troops.GetTroopLevelByUpgradePathId(template.TroopUnlockReward.troopUpgradePath);
			com.torvinex.wolf.config.TroopTemplate troopTemplate = (troopLevelByUpgradePathId != null) ? TroopUtils.GetTemplate(troopLevelByUpgradePathId) : null;
			if (troopTemplate == null)
			{
				com.torvinex.wolf.config.UpgradePath upgradePathById = Config.Shared.GetUpgradePathById(template.TroopUnlockReward.troopUpgradePath);
				if (upgradePathById != null)
				{
					troopTemplate = (TroopUtils.GetTroopLevel(upgradePathById, 0) ?? TroopUtils.GetTroopLevel(upgradePathById, 1));
				}
			}
			if (troopTemplate != null)
			{
				if ((bool)sparkRewardTroopAnimation)
				{
					// The second argument is true only when the troop is owned and its level is
					// above 0.
					sparkRewardTroopAnimation.Setup(troopTemplate, troopLevelByUpgradePathId != null && troopTemplate.level > 0);
				}
				if ((bool)sparkRewardTroopUpgradeControl)
				{
					sparkRewardTroopUpgradeControl.Setup(troopTemplate.upgradePath);
				}
				if ((bool)sparkRewardTroop)
				{
					sparkRewardTroop.SetTemplate(troopTemplate, false);
				}
			}
			if (rewardTypeHeader != null)
			{
				rewardTypeHeader.gameObject.SetActive(true);
				rewardTypeHeader.text = Lang.Tran("reward-header-spark", "Spark Gained");
			}
			// Titles appear only for owned troops. The first view shows the unlocked text and
			// marks the troop viewed, so later grants show the duplicate message with the path's
			// sparkOnDuplicateUnlock amount.
			if (troopLevelByUpgradePathId != null)
			{
				if (!TroopUtils.HasBeenViewed(troopLevelByUpgradePathId))
				{
					PopulateUtil.Activate(titleLabel, Lang.Tran("character-unlocked", "character", Lang.Tran(troopTemplate.name), "[character] UNLOCKED"));
					Session.Instance.Profile.RoosterData.SetTroopViewed(troopTemplate.id);
				}
				else
				{
					PopulateUtil.Activate(titleLabel, Lang.Tran("character-duplicate-spark-received", new System.Collections.Generic.Dictionary<string, string>
					{
						{
							"amount",
							troopTemplate.upgradePath.sparkOnDuplicateUnlock.ToString()
						},
						{
							"character",
							Lang.Tran(troopTemplate.name)
						}
					}, "Already own [character], converted to [amount] Spark"));
				}
			}
		}
		return true;
	}

	/// <summary>
	/// Shows the given text and loads the icon into genericSprite when it is assigned, and always
	/// returns true.
	/// </summary>
	public bool SetupGeneric(com.torvinex.wolf.config.UnityAsset icon, string text)
	{
		PopulateUtil.Activate(titleLabel, text);
		if (genericSprite != null)
		{
			genericSprite.gameObject.SetActive(true);
			ResourceLoader.Instance.LoadInto(genericSprite, icon);
		}
		return true;
	}
}
