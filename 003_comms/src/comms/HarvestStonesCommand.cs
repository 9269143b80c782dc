using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using System.Collections.Generic;
using UnityEngine;

namespace comms
{
	/// <summary>
	/// Grants stones that recharged since the last stone harvest, one per recharge period, up to
	/// the stone cap.
	/// </summary>
	internal class HarvestStonesCommand : WolfServiceCommand
	{
		/// <summary>
		/// The instantiation function to use when creating a new instance of this class.
		/// </summary>
		public HarvestStonesCommand() { }

		private int numStones;
		private long harvestTime;

		/// <summary>
		/// Does nothing while offline, without a profile or globals, at or above the cap, or before
		/// one full period has passed.
		/// </summary>
		public static void TryCreateAndEnqueue()
		{
			Session session = Session.Instance;
			if (!session.OnlineAndReady)
			{
				return;
			}

			UserProfile prof = session.Profile;
			if (prof == null || Config.Shared.globals == null)
			{
				return;
			}

			int amountToGive = prof.Resources.GetCap(ResourceType.Stones, true) - prof.Resources.Get(ResourceType.Stones);
			if (amountToGive <= 0)
			{
				return;
			}

			long currentTime = ServerTime.Instance.GetCurrentTimeLong();
			long elapsedTime = currentTime - prof.profileExtraTo.stonesHarvestTime;
			// Despite the name this is milliseconds per stone, matching the millisecond server
			// time.
			uint secondsPerStone = Config.Shared.globals.stoneRechargeTimeSeconds * 1000;
			if (elapsedTime >= secondsPerStone)
			{
				// Example: 1000 ms per stone, 3500 ms elapsed, room for 5 gives 3 stones.
				int numStonesToGive = Mathf.Min(amountToGive, (int)(elapsedTime / secondsPerStone));

				HarvestStonesCommand command = new HarvestStonesCommand 
				{ 
					numStones = numStonesToGive,
					harvestTime = prof.profileExtraTo.stonesHarvestTime + numStonesToGive * secondsPerStone
				};

				session.Network.Enqueue(command);
			}
		}

		#region implemented abstract members of WolfServiceCommand
		protected override void Execute(WolfServiceReq req)
		{
			req.harvestStones = new ReqHarvestStones
			{
				harvested = numStones,
				harvestTime = harvestTime
			};

			// Must apply harvest locally, in case the command requests are out-of-order:
			UserProfile prof = Session.Instance.Profile;
			// Updating the local timestamp here means a later harvest counts from this command's
			// time even before the server answers.
			prof.Resources.Add(ResourceType.Stones, numStones);
			prof.profileExtraTo.stonesHarvestTime = harvestTime;

			// Analytics
			Dictionary<string, string> eventData = new Dictionary<string, string>()
			{
				{ "ig_item",						ResourceType.Stones.ToString() },
				{ "ig_item_quantity",				numStones.ToString() },
				{ "ig_item_currency_type",			ResourceType.Stones.ToString() },
				{ "ig_item_group",					"resource" }
			};

			Analytics.TrackEvent("ig.collect", eventData);
		}

		#endregion
	}
}
