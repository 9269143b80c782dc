using System;
using System.Collections.Generic;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;

namespace comms
{
	/// <summary>
	/// Queues a harvest of one resource building; the amount is computed and applied locally when
	/// the command executes, not when it is queued.
	/// </summary>
	public class HarvestResourceCommand : WolfServiceCommand
	{
		// [Data] target entity for harvesting.
		private ResourceHarvestEntity harvestable;

		/// <summary>
		/// The instantiation function to use when creating a new instance of this class.
		/// </summary>
		public HarvestResourceCommand(){}

		/// <summary>
		/// A null entity is ignored, so callers may pass an unchecked selection.
		/// </summary>
		public static void CreateAndEnqueue(ResourceHarvestEntity harvestable)
		{
			if (harvestable == null)
			{
				return;
			}
			
			HarvestResourceCommand command = new HarvestResourceCommand { harvestable = harvestable };
			
			Session.Instance.Network.Enqueue(command);
		}

		#region implemented abstract members of WolfServiceCommand

		protected override void Execute(WolfServiceReq req)
		{
			// One timestamp is used for the amount, the local harvest and the request, so client
			// and server agree on the same instant.
			DateTime harvestTime = ServerTime.Instance.GetCurrentTime();

			// Query latest harvestable amount before pushing it to server.
			int resourceGain = harvestable.GetResourceAmountForTime(harvestTime, true);
			// Read before Harvest so the type and amount describe what was collected.
			ResourceType harvestResource = harvestable.ResourceType;

			Logger.InfoCh("comms", string.Concat("Harvest resource: ", resourceGain, " ", harvestResource, " lastHarvestTime = ", harvestable.lastHarvestTime));

			// Harvest resource from this resource building w/ optional amount.
			harvestable.Harvest(harvestTime, resourceGain);

			UserProfile owner = Session.Instance.Profile;
			// Without a profile the building is still harvested and the request still sent; only
			// the local resource total and stat are skipped.
			if (owner != null)
			{
				// AFTER BUILDINGS GETS HARVESTED: Must apply harvest from local entity, so we know db for the buildings is up to date by the time the harvested building gets pushed...
				int finalAmount = owner.Resources.Add(harvestResource, resourceGain);

				// Add to harvest stat:
				ResourceTemplate resourceTemplate = ConfigUtils.GetResourceTemplateByType(harvestResource);
				// The stat gets the value returned by Add, not resourceGain, so it records
				// whatever Add reports rather than the raw gain.
				if (resourceTemplate != null && resourceTemplate.harvestedStatId != null)
				{
					owner.Stats.AddStat(resourceTemplate.harvestedStatId.id, finalAmount);
				}
			}
			else
			{
				Logger.ErrorCh("comms", ErrorInfo.Code.NullReference, "Harvest resource command... entity owner's profile is null: " + harvestable);
			}

			ResourceTO harvested = new ResourceTO();
			harvested.type = harvestResource;
			harvested.amount = resourceGain;
			// The server receives the millisecond Unix time and the client-computed amount.
			req.harvestResource = new ReqHarvestResource
			{
				buildingId = harvestable.Entity.Id,
				harvestTime = DateUtils.DateTimeToUnixMSTimestamp(harvestTime),
				harvested = harvested
			};

			// Analytics
			Dictionary<string, string> eventData = new Dictionary<string, string>()
			{
				{ "ig_item", ConfigUtils.GetId(harvestable.Entity.Template) },
				{ "ig_item_quantity", resourceGain.ToString() },
				{ "ig_item_currency_type", harvestResource.ToString() },
				{ "ig_item_group", "resource" }
			};

			Analytics.TrackEvent("ig.collect", eventData);
		}

		#endregion
	}
}
