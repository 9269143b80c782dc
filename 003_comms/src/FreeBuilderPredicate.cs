/*
 * Checks whether enough builders are idle for a job. When there aren't, Act offers to skip, for
 * premium currency, the building work that finishes soonest, or explains how many builders exist
 * when nothing is in progress. Both paths record an analytics event. One tracking id ties that
 * event to any skip command that follows.
 */
using com.torvinex.wolf.config;
using System.Collections.Generic;
using JsonFx.Json;
using System;

internal class FreeBuilderPredicate : Predicate<FreeBuilderRequirement>
{
	public FreeBuilderPredicate(FreeBuilderRequirement requirement) : base(requirement){}

	public override bool Evaluate(RequirementContext context)
	{
		EntityOwner owner = context.Profile.EntitiesOwner;
		int numberOfBuildersBusy = owner.NumBuildersInUse;
		int numberOfBuildersTotal = owner.NumBuilders;

		// Busy builders plus the builders needed must fit within the total. For example, 2 busy
		// plus 1 needed out of 3 passes, but out of 2 it fails.
		return ((numberOfBuildersBusy + template.numberOfBuilders) <= numberOfBuildersTotal);
	}

	public override string GetShortMessage(RequirementContext context)
	{
		return Lang.Tran("no-free-builders", "No available builders");
	}

	public override void Act(RequirementContext context,  Action<RequirementActionResult> callback)
	{
		RequirementDialogData req = new RequirementDialogData();
		req.Title = GetShortMessage(context);
		WorldEntities entities = context.Profile.World.Entities;

		string clide = Session.Instance.Profile.Clide;
		char dash = '-';
		DateTime transactionDateTime = DateTime.UtcNow;
		// Joins the client id and the UTC file time with a dash. The same id is sent to analytics
		// and to the skip command.
		string transactionTrackingId = clide + dash + transactionDateTime.ToFileTimeUtc();

		// Search for building entity with lowest remaining time
		TileEntity earliestFinishing = null;
		for (int i = 0, iMax = entities.Entities.Count; i < iMax; ++i)
		{
			TileEntity entity = entities.Entities[i];
			
			if (entity.Building != null && entity.Building.WorkInProgress)
			{
				// The strict comparison keeps the first entity found when finish times are equal.
				if (earliestFinishing == null || entity.Building.WorkFinishTime < earliestFinishing.Building.WorkFinishTime)
				{
					earliestFinishing = entity;
				}
			}
		}

		// If we can find a building entity we'll let them skip it
		if (earliestFinishing != null)
		{
			if( earliestFinishing.Building.BeingUpgraded )
			{
				req.Desc = Lang.Tran( "finish-building-upgrade", new Dictionary<string, string>{{ "BuildingName", Lang.Tran(earliestFinishing.Template.name) }}, 
					"Finish upgrading [BuildingName]?");
			}
			else if( earliestFinishing.Building.BeingRemoved )
			{
				req.Desc = Lang.Tran( "finish-building-removal", new Dictionary<string, string>{{ "BuildingName", Lang.Tran(earliestFinishing.Template.name) }}, 
					"Finish removing [BuildingName]?");
			}
			else
			{
				req.Desc = Lang.Tran( "finish-building-building", new Dictionary<string, string>{{ "BuildingName", Lang.Tran(earliestFinishing.Template.name) }}, 
					"Finish building [BuildingName]?");
			}

			req.CTA = Lang.Tran("button-skip", "Skip");
			// The lambda reads req.ResourceCost only when the player acts. By then, the assignment
			// below the lambda has already set it to the skip cost.
			req.Callback = (bool actioned) => {
				if (actioned)
				{
					Logger.InfoCh("UI", "Cost = " + JsonWriter.Serialize(req.ResourceCost));
					// First settles the premium cost as a requirement of its own. The skip command
					// starts only on success, and the result goes to the caller either way.
					Requirements.Act(req.ResourceCost, delegate(RequirementActionResult result)
					{
						if (result.Success)
						{
							comms.PayToSkipBuildingWorkCommand.StartSequence(earliestFinishing.Building, transactionTrackingId);
						}
						else
						{
							Logger.InfoCh("UI", "Failed requirements for " + JsonWriter.Serialize(req.ResourceCost));
						}
						callback(result);
					});
				}
				else
				{
					callback(new RequirementActionResult{ Cancelled = true });
				}
			};
			req.ResourceCost = ConfigUtils.CreateResource(ResourceType.Premium, earliestFinishing.Building.GetSkipWorkCost());
		}
		else
		{
			int builderCount = context.Profile.EntitiesOwner.NumBuilders;
			var dictionary = new Dictionary<string, string>{{ "NumBuilders", builderCount.ToString() }};
			// Zero, one and two builders have their own texts. Any other count uses the numbered
			// text.
			switch( builderCount )
			{
				case 0:
					req.Desc = Lang.Tran( "you-have-no-builders", dictionary, "You have no builders!");
				break;
				case 1:
					req.Desc = Lang.Tran( "you-only-have-1-builder", dictionary, "You only have one builder!");
				break;
				case 2:
					req.Desc = Lang.Tran( "you-only-have-2-builders", dictionary, "You only have two builders!");
				break;
				default:
					req.Desc = Lang.Tran( "you-only-have-n-builders", dictionary, "You only have [NumBuilders] builders!");
				break;
			}
			req.CTA =  Lang.Tran("button-ok");
			req.Callback = (bool actioned) => {
				RequirementActionResult result = new RequirementActionResult();
				result.Cancelled = !actioned;
				callback(result);
			};
		}

		string itemId = ConfigUtils.GetId(context.Target);
		string itemGroup = Analytics.GetIGGroup(context.Target);
		Analytics.TrackEvent("ig.insufficient", new Dictionary<string, string>
		{
			{"ig_item", itemId},
			{"ig_currency_quantity_spend", "1"},
			{"ig_currency_type_spend", "Builder"},
			{"ig_item_group", itemGroup},
			{"transaction_id", transactionTrackingId}
		});
		RequirementDialog.Show(req);
	}
}
