/*
 * Fills a reward row from a reward template. The portrait, if set, gets a reward built from the
 * template together with the count. The title and amount labels then depend on the first reward
 * field present, checked in the order currency, battle booster, chest, name change.
 */
using UnityEngine;

public class RewardItem : ConsolidatedRewardItem
{
	[SerializeField] private UIScalingSprite genericSprite;
	[SerializeField] private PortraitPanelSymbol portrait;

	public override bool Setup(RewardData rewardData)
	{
		var r = rewardData.baseReward.rewardTemplate;

		if (portrait)
		{
			portrait.SetTemplate(com.torvinex.wolf.config.BaseReward.CreateAndPopulate(Config.Shared, r), rewardData.count);
		}

		if (r.CurrencyReward != null)
		{
			PopulateUtil.Activate(titleLabel, WolfLang.GetName(r.CurrencyReward.resource.type));
			// Currency shows the resource's own amount, while the other types show
			// rewardData.count.
			PopulateUtil.Activate(amountLabel, "+" + r.CurrencyReward.resource.amount);
		}
		else if (r.BattleBoosterReward != null)
		{
			com.torvinex.wolf.config.BattleBoost bb = Config.Shared.GetBoostById(r.BattleBoosterReward.boost);
			if (titleLabel)
				titleLabel.text = Lang.Tran(bb.name);

			// The booster image is loaded into genericSprite, and the sprite shown, only when both
			// exist.
			if (bb.image != null && genericSprite != null)
			{
				genericSprite.gameObject.SetActive(true);
				ResourceLoader.Instance.LoadInto(genericSprite, bb.image);
			}

			PopulateUtil.Activate(amountLabel, "+" + rewardData.count);
		}
		else if (r.ChestReward != null)
		{
			PopulateUtil.Activate(titleLabel, ConfigUtils.GetChestName(r.ChestReward.chestId));
			PopulateUtil.Activate(amountLabel, "+" + rewardData.count);
		}
		else if (r.PlayerNameChangeReward != null)
		{
			PopulateUtil.Activate(titleLabel, Lang.Tran("reward-name-change", "Name Change"));
			PopulateUtil.Activate(amountLabel, "+" + rewardData.count);
		}
		else
		{
			PopulateUtil.Activate(titleLabel, "UNHANDLED REWARD TYPE");
			PopulateUtil.Activate(amountLabel, "FIX THIS");
		}

		// Returns true on every path, the unmatched case included.
		return true;
	}
}
