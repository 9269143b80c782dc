using System;
using System.Collections.Generic;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using UnityEngine;

namespace comms
{
	/// <summary>
	/// Pays premium to finish a building's current work immediately.
	/// </summary>
	public class PayToSkipBuildingWorkCommand : WolfServiceCommand
	{
		/// <summary>
		/// The instantiation function to use when creating a new instance of this class.
		/// </summary>
		public PayToSkipBuildingWorkCommand() { }

		// [Data]
		private EntityBuilding building;
		private string trackingTransactionId;

		public static Coroutine StartSequence(EntityBuilding building, string trackingTransactionId = null)
		{
            bool removing = building.BeingRemoved;
			// Removal is read before enqueueing; the post-finish upgrade sequence runs only for a
			// successful enqueue of non-removal work.
			return Enqueue(building, trackingTransactionId) && !removing ? FinishBuildingWorkCommand.StartPostFinishUpgradeSequence(building) : null;
		}

		/// <summary>
		/// Returns false when there is nothing to skip, so callers can skip follow-up sequences.
		/// </summary>
		public static bool Enqueue(EntityBuilding building, string trackingTransactionId = null)
		{
			if (building == null || !building.WorkInProgress)
			{
				return false;
			}

			if (!building.WorkInProgress)
			{
				Logger.Warn("Building has no work in progress: " + building + " Cancelling PayToSkipBuildingWorkCommand.");
				return false;
			}
			PayToSkipBuildingWorkCommand command = new PayToSkipBuildingWorkCommand
			{
				building = building,
				trackingTransactionId = trackingTransactionId
			};

			Session.Instance.Network.Enqueue(command);

			return true;
		}

		#region implemented abstract members of WolfServiceCommand
		protected override void Execute(WolfServiceReq req)
		{
			// Update quest backups due to the called function StartFinishUpgrade
			// changes BuildingTO below with no state backups
			Session.Instance.Quests.PreStateChange();

			UserProfile profile = Session.Instance.Profile;

			// Cost and remaining time are read before FinishWork changes the building.
			int skipWorkCost = building.GetSkipWorkCost();
			TimeSpan timeRemaining = building.GetTimeRemainingToFinish();
			profile.Resources.Spend(ResourceType.Premium, skipWorkCost);

			// Removal work has no upgrade target, so no rewards and a null template id are sent.
			BuildingTemplate upgradeTarget = building.BeingRemoved ? null : building.UpgradeTarget;
			req.payToSkipBuilding = new ReqPayToSkipBuilding
			{
				buildingId = building.Entity.Id,
				upgradeTargetTemplateId = upgradeTarget != null ? upgradeTarget.id : null,
				spent = new ResourceTO
				{
					amount = skipWorkCost,
					type = ResourceType.Premium,
				},
				timeRemaining = Convert.ToInt64(timeRemaining.TotalSeconds * 1000)  // Convert to millisecond
			};

			int xpEarned = 0;
			if (upgradeTarget != null && upgradeTarget.upgradeRewards.Count > 0)
			{
				// Rewards are shown and applied locally and also listed in the request for the
				// server.
				RewardDialog.EnqueueNoClaim(upgradeTarget.upgradeRewards, upgradeTarget.id, RewardSourceType.SrcBuildingUpgrade);
				foreach (BaseReward reward in upgradeTarget.upgradeRewards)
				{
					req.payToSkipBuilding.rewards.Add(reward.baseRewardTO);
					Session.Instance.Profile.Records.ApplyReward(reward.baseRewardTO, Session.Instance.Profile.Inventory);
					
					// Track xp amount for appearance
					if(reward.baseRewardTO.PlayerXPReward != null)
                    {
						xpEarned += reward.baseRewardTO.PlayerXPReward.xp;
                    }
				}
			}

            // Make resources record.
            if (profile != null && profile.Resources != null)
            {
                // Runs even when xpEarned is 0.
                profile.Resources.RecordEarnedXpForDisplay(xpEarned, building);
            }


            // After diamonds are spent, we can finish the construction without waiting for server
            building.FinishWork();
			Session.Instance.Context.InvalidateContext();

			// Because premium is spent
			Session.Instance.Reminders.Invalidate();

			// Analytics
			BuildingTemplate template = building.TemplateAsBuilding;
			Dictionary<string, string> eventData = new Dictionary<string, string>()
			{
				{ "ig_item",						template.id },
				{ "ig_item_quantity",				"1"},
				{ "ig_currency_type_spend",			ResourceType.Premium.ToString()},
				{ "ig_currency_quantity_spend",		skipWorkCost.ToString()},
				{ "ig_progress",					Convert.ToInt64(timeRemaining.TotalSeconds).ToString() },
                { "ig_item_group",                  upgradeTarget != null ? "building" : "removeObstacle" }
			};
			if (!string.IsNullOrEmpty(trackingTransactionId))
			{
				eventData.Add("transaction_id", trackingTransactionId);
			}


			Analytics.TrackEvent("ig.skip", eventData);

			// The same follow-up events as a normal finish are tracked.
			FinishBuildingWorkCommand.AuxilliaryTrackEvents(upgradeTarget);
		}

		#endregion
	}
}
