/*
 * Fills a troop XP row with a translated title and the XP earned. If a detail panel is set, it
 * shows the troop's upgrade path and passes the XP data to its xpGain part.
 */
using UnityEngine;

public class TroopXPRewardItem : ConsolidatedRewardItem
{
	[SerializeField]
	private TroopDetailComponent troopDetail;
	
	public override bool Setup(RewardData rewardData)
	{
		PopulateUtil.Activate(titleLabel, Lang.Tran("reward-xp-gained", "XP Gained"));
		PopulateUtil.Activate(amountLabel, "+" + rewardData.troopXp.xpEarned);
		
		if (troopDetail)
		{
			var troop = Config.Shared.GetTroopById (rewardData.troopXp.troopId);
			// An unknown troop id passes a null upgrade path.
			troopDetail.Setup(troop?.upgradePath);
			if (troopDetail.xpGain != null)
			{
				troopDetail.xpGain.Setup(rewardData.troopXp);
			}
		}
		
		return true;
	}
}
