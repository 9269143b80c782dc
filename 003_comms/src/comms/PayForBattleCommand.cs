using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

namespace comms
{
	/// <summary>
	/// Pays the entry cost of a PvP or campaign battle, spending locally at execute time.
	/// </summary>
	public class PayForBattleCommand : WolfServiceCommand
	{
		// [Data]
		private ReqPayForBattle payForBattle;
		private Resource cost;

		/// <summary>
		/// The instantiation function to use when creating a new instance of this class.
		/// </summary>
		public PayForBattleCommand() { }

		public static void EnqueueForPvP(string battleId, Resource cost)
		{
			Session.Instance.Network.Enqueue(new PayForBattleCommand
			{
				payForBattle = new ReqPayForBattle
				{
					battleType = BattleType.BTPvP,
					battleId = battleId,
				},
				cost = cost
			});
		}

		/// <summary>
		/// Skipped when the shared campaign cost is empty, yet the amount charged is the group's
		/// own battleCost.
		/// </summary>
		public static void EnqueueForCampaign(PlayerCampaignNode campaignNode)
		{
			Resource cost = Config.Shared.battleConfig.campaignBattleCost;
			if (!ConfigUtils.HasCost(cost))
			{
				return;
			}

			Session.Instance.Network.Enqueue(new PayForBattleCommand
			{
				payForBattle = new ReqPayForBattle
				{
					battleType = BattleType.BTCampaign,
					campaignBattleInfo = new CampaignBattleInfoTO
					{
						campaignGroupId = campaignNode.Group.GroupTemplate.id,
						campaignNodeId = campaignNode.NodeTemplate.id,
					}
				},
				cost = campaignNode.Group.GroupTemplate.battleCost
			});
		}

		#region implemented abstract members of WolfServiceCommand
		protected override void Execute(WolfServiceReq req)
		{
			UserProfile profile = Session.Instance.Profile;
			req.payForBattle = payForBattle;

			// Free battles send the request without spending or a harvest time.
			if (ConfigUtils.HasCost(cost))
			{
				profile.Resources.Spend(cost);
				req.payForBattle.spendResource.Add(cost.resourceTO);
				// Sends the stone harvest time alongside the spend so the server can reconcile
				// stone recharge.
				payForBattle.stoneHarvestTime = profile.profileExtraTo.stonesHarvestTime;

				// Because money and stones are spent for battle
				Session.Instance.Reminders.Invalidate();
			}
		}
        #endregion
    }
}
