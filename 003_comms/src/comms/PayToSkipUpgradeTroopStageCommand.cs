using com.torvinex.wolf.commands;
using System;
using com.torvinex.wolf.config;
using UnityEngine;
using com.torvinex.wolf.model;

namespace comms
{
	/// <summary>
	/// Pays premium to finish a troop upgrade stage now.
	/// </summary>
	public class PayToSkipUpgradeTroopStageCommand : WolfServiceCommand
	{
		private TroopLevelTO troopLevel;
		private TroopTemplate targetUpgrade;

		/// <summary>
		/// The instantiation function to use when creating a new instance of this class.
		/// </summary>
		public PayToSkipUpgradeTroopStageCommand() { }

		public static void StartSequence(TroopLevelTO troopLevel)
		{
			// No target template means nothing to upgrade, so no command or effect.
			TroopTemplate targetUpgrade = TroopUtils.GetTargetTemplate(troopLevel);

			if (targetUpgrade == null)
			{
				return;
			}

			PayToSkipUpgradeTroopStageCommand command = new PayToSkipUpgradeTroopStageCommand
			{
				troopLevel = troopLevel,
				targetUpgrade = targetUpgrade,
			};
			Session.Instance.Network.Enqueue(command);

			//Start Upgrade effect
			UpgradedTroopDialog.ShowForTroop(targetUpgrade);
		}

		#region implemented abstract members of WolfServiceCommand
		protected override void Execute(WolfServiceReq req)
		{
			UserProfile profile = Session.Instance.Profile;

			req.payToSkipTroopStage = new ReqPayToSkipTroopStage
			{
				troopIdBefore = troopLevel.troopId
			};

			// Premiums to spend
			TimeSpan timeRemaining = TroopUtils.GetUpgradingFinishTime(troopLevel) - ServerTime.Instance.GetCurrentTime();
			int skipWorkCost = TimeCost.GetCostForTime(timeRemaining);
			profile.Resources.Spend(ResourceType.Premium, skipWorkCost);

			// Rewards
			if (targetUpgrade != null && targetUpgrade.upgradeRewards.Count > 0)
			{
				foreach (BaseReward reward in targetUpgrade.upgradeRewards)
				{
					req.payToSkipTroopStage.rewards.Add(reward.baseRewardTO);
					Session.Instance.Profile.Records.ApplyReward(reward.baseRewardTO, Session.Instance.Profile.Inventory);
				}
				
				RewardDialog.EnqueueNoClaim(targetUpgrade.upgradeRewards, targetUpgrade.id, RewardSourceType.SrcTroopUpgrade);
			}

			// After finishing stage, we update data
			profile.Troops.ApplyFinishUpgradeTroopStage(troopLevel);
			req.payToSkipTroopStage.troopIdAfter = troopLevel.troopId;
            Session.Instance.Reminders.Invalidate();
        }
		#endregion
	}
}
