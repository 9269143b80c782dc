/*
 * Models a requirement that the player hold a given amount of one resource. When they don't, it
 * builds a dialog offering a way forward: upgrading storage, buying premium currency, refilling
 * stones, or exchanging premium for the missing amount. The static Create overloads wrap a type
 * and amount into a ResourceRequirement, and AddSecondResourceIfCombinable can attach extra
 * resources to be bought together with the main one. Evaluate checks affordability and
 * GetShortMessage builds the text. Act picks a branch, fills one RequirementDialogData, logs an
 * analytics event and shows the dialog, whose callback later enqueues buy commands through the
 * TryExchange helpers.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using UnityEngine;

public class ResourcePredicate : Predicate<ResourceRequirement>
{
	/// <summary>
	/// Extra resources to be bought alongside the template resource; only
	/// AddSecondResourceIfCombinable fills it. Act looks at just the first entry, and
	/// GetShortMessage names at most the first two.
	/// </summary>
	private readonly List<ResourceRequirementTO> secondaryResourcesRequired = new List<ResourceRequirementTO>();

	public ResourcePredicate(ResourceRequirement resourceRequirement) : base(resourceRequirement)
	{
	}

	public static ResourcePredicate Create(Resource resource)
	{
		// A null resource yields a null predicate instead of throwing.
		return resource != null ? Create(resource.type, resource.amount) : null;
	}

	public static ResourcePredicate Create(Resource resource, int multiplier)
	{
		// Scales the amount before building, e.g. 150 with multiplier 3 becomes a requirement for
		// 450.
		return resource != null ? Create(resource.type, resource.amount * multiplier) : null;
	}

	public static ResourcePredicate Create(ResourceTO resource)
	{
		return resource != null ? Create(resource.type, resource.amount) : null;
	}

	public static ResourcePredicate Create(ResourceType type, int amount)
	{
		// Builds the requirement from an ad hoc template whose id joins type and amount, so equal
		// pairs get equal ids.
		var resourceRequirement = ResourceRequirement.CreateAndPopulate(Config.Shared, new RequirementTemplateTO
		{
			id = string.Concat(type, "-", amount),
			ResourceRequirement = new ResourceRequirementTO
			{
				resource = new ResourceTO
				{
					type = type,
					amount = amount,
				},
			},
		});

		return new ResourcePredicate(resourceRequirement);
	}

	// adds a secondary resource requirement (which will be purchasable at the same time as the main resource)
	// returns true if added
	public bool AddSecondResourceIfCombinable(Resource res, PlayerProfile profile)
	{
		// Both the new resource and the main one must pass WouldPurchaseResource; otherwise
		// nothing is stored and the caller gets false.
		if (WouldPurchaseResource(res.type, res.amount, profile) && WouldPurchaseResource(template.resource.type, template.resource.amount, profile))
		{
			secondaryResourcesRequired.Add(new ResourceRequirementTO
			{
				resource = new ResourceTO {type = res.type, amount = res.amount},
			});
			return true;
		}
		return false;
	}

	/// <summary>
	/// Returns true only for a type that can be bought with premium, excluding stones and premium
	/// themselves, when the profile holds less than amount and the cap is unlimited (negative) or
	/// above amount. The cap is read for the template's main resource type, not for the type
	/// argument.
	/// </summary>
	private bool WouldPurchaseResource(ResourceType type, int amount, PlayerProfile profile)
	{
		if (ConfigUtils.CanBeTransferedFromPremium(type) && type != ResourceType.Stones && type != ResourceType.Premium)
		{
			// E.g. amount 500 with 320 held gives 180 still needed; zero or less means the amount
			// is already held.
			int needed = amount - profile.Resources.Get(type);
			if (needed > 0)
			{
				int maxStorage = profile.Resources.GetCap(template.resource.type, false);
				if (maxStorage < 0 || maxStorage > amount)
				{
					return true;
				}
			}
		}
		return false;
	}

	public override bool Evaluate(RequirementContext context)
	{
		// Only the main template resource is checked; secondary resources do not change the
		// result.
		return context.Profile.Resources.CanAfford(template.resource);
	}

	public override string GetShortMessage(RequirementContext context)
	{
		// Picks the text by how many secondaries exist; with more than two, only the first two are
		// named.
		switch (secondaryResourcesRequired.Count)
		{
			case 0:
				return Lang.Tran("cant-afford-1-currency", new Dictionary<string, string>
				{
					{"amount", StringUtils.AddCommasToNumber(template.resource.amount)},
					{"res", WolfLang.GetName(template.resource.type)}
				}, "Need [amount] [res]");
			case 1:
				return Lang.Tran("cant-afford-2-currency", new Dictionary<string, string>
				{
					{"amount", StringUtils.AddCommasToNumber(template.resource.amount)},
					{"res", WolfLang.GetName(template.resource.type)},
					{"amount2", StringUtils.AddCommasToNumber(secondaryResourcesRequired[0].resource.amount)},
					{"res2", WolfLang.GetName(secondaryResourcesRequired[0].resource.type)}
				}, "Need [amount] [res] and [amount2] [res2]");
			default:
				return Lang.Tran("cant-afford-3-currency", new Dictionary<string, string>
				{
					{"amount", StringUtils.AddCommasToNumber(template.resource.amount)},
					{"res", WolfLang.GetName(template.resource.type)},
					{"amount2", StringUtils.AddCommasToNumber(secondaryResourcesRequired[0].resource.amount)},
					{"res2", WolfLang.GetName(secondaryResourcesRequired[0].resource.type)},
					{"amount3", StringUtils.AddCommasToNumber(secondaryResourcesRequired[1].resource.amount)},
					{"res3", WolfLang.GetName(secondaryResourcesRequired[1].resource.type)}
				}, "Need [amount] [res], [amount2] [res2] and [amount3] [res3]");
		}
	}

	/// <summary>
	/// Chooses one of five branches from the main resource's cap, type and shortfall, and fills req
	/// with a title, text, button and callback. It then logs an ig.insufficient event and shows the
	/// dialog in every branch. The caller's callback runs when the dialog's callback fires, except
	/// in the premium branch, where it is called right away before the dialog is shown.
	/// </summary>
	public override void Act(RequirementContext context, Action<RequirementActionResult> callback)
	{
		String targetId = context.Target.GetId();
		Resource res = template.resource;
		int maxStorage = context.Profile.Resources.GetCap(template.resource.type, false);
		// One id for this attempt, built from the session profile's Clide and the current UTC file
		// time. The analytics event and any buy commands the dialog enqueues share it.
		String transactionTrackingId = ((Session.Instance.Profile.Clide + "-") + DateTime.UtcNow.ToFileTimeUtc());
		var result = new RequirementActionResult();

		// The default callback just reports the untouched result; the branches below replace it
		// when they must act on the player's choice.
		var req = new RequirementDialogData
		{
			Callback = delegate (bool actioned)
			{
				callback(result);
			}
		};

		// Shortfall of the main resource; it may be zero or negative when the player already holds
		// enough.
		int needed = res.amount - context.Profile.Resources.Get(res.type);

		// A negative cap means unlimited. Otherwise an amount above the cap can never be held, so
		// buying cannot help and storage must grow first; e.g. cap 1000 with amount 1200 lands
		// here.
		if (maxStorage >= 0 && res.amount > maxStorage)
		{
			req.Title = Lang.Tran("increase-resource-storage", new Dictionary<string, string>
			{
				{"ResourceName", WolfLang.GetName(res.type)}
			}, "Increase [ResourceName] Storage");
			req.Desc = Lang.Tran("need-to-upgrade-storage", new Dictionary<string, string>
			{
				{"ResourceName", WolfLang.GetName(res.type)}
			}, "You need to upgrade [ResourceName] storage before you can afford.");
			req.CTA = Lang.Tran("button-ok", "OK");

			TileWorld world = context.Profile.World;

			// need to upgrade or build a storage building
			var shopBuildings = Config.Shared.shopCategories.SelectMany(cat => cat.items)
			.Where(item => item != null && item.building != null && item.building.resourceStorageAmount > 0 && item.building.resourceStorageType == res.type && TileWorldUtils.CanBuildAnotherAtCastleLevel(world, item.building) <= context.Profile.CastleLevel)
			.Select(item => item.building).ToList();

			// Orders the buildable storage buildings for this resource by their first cost,
			// highest first, so First() below picks the most expensive. A building costing 500
			// sorts before one costing 200, and a building with no costs counts as 0.
			if (shopBuildings.Count > 0)
			{
				shopBuildings.Sort(delegate (BuildingTemplate a, BuildingTemplate b)
				{
					return (b.costs.FirstOrDefault()?.amount ?? 0) - (a.costs.FirstOrDefault()?.amount ?? 0);
				});
			}

			TileEntity storage = null;
			// Scans placed storage buildings of this resource type and keeps the one with the
			// smallest capacity.
			world.Entities.ForEachTargetableBuilding(delegate (EntityBuilding b)
			{
				if (b.Template is BuildingTemplate && b.TemplateAsBuilding.resourceStorageAmount > 0 && b.TemplateAsBuilding.resourceStorageType == res.type && b.TemplateAsBuilding.GetBuildingType() == BuildingType.Storage)
				{
					if (storage == null || storage.TemplateAsBuilding.resourceStorageAmount > b.TemplateAsBuilding.resourceStorageAmount)
					{
						storage = b.Entity;
					}
				}
				return true;
			});
			// With no placed storage building the default callback stays, and the dialog only
			// informs.
			if (storage != null)
			{
				req.buildingTemplate = storage.TemplateAsBuilding;
				if (req.buildingTemplate != null) req.Dialog = Config.Shared.uiConfig.imageResourceRequirementDialog;
				if (RequirementDialog.CanPointToWorldEntity())
				{
					req.CTA = Lang.Tran("showme", "Show Me");
				}
				req.Callback = delegate (bool actioned)
				{
					if (actioned)
					{
						BuildingTemplate template = null;
						// Falls back to pointing at the placed storage when the top shop building
						// has already reached its per-castle-level limit.
						if (shopBuildings.Any())
						{
							template = shopBuildings.First();
							var profile = Session.Instance.Profile;
							int countAlreadyBuild = profile.World.CountBuildingsByUpgradePath(template.upgradePath.id);
							int countClampedAtMaxAllowed = template.upgradePath.maximumPerCastleLevel.ElementAtClamped(profile.CastleLevel);
							if (countAlreadyBuild >= countClampedAtMaxAllowed) template = null;
						}
						if (template != null)
						{
							Session.Instance.Actions.Run(new List<BaseAction> {
							StoreDirectionAction.CreateAndPopulate(Config.Shared, new BaseActionTO {
								StoreDirectionAction = new StoreDirectionActionTO {
									building = template.id
								}
							})
						});
							// Sending the player to the store does not meet the requirement, so
							// the result is marked as failed.
							result.Success = false;
						}
						else
						{
							RequirementDialog.PointToWorldEntity(storage);
						}
					}
					result.Cancelled = !actioned;
					callback(result);
				};
			}
		}
		else if (res.type == ResourceType.Premium && needed > 0 && !Config.Shared.feature.disableIAPs.Resolve())
		{
			// Premium shortfall with purchases enabled. The shop dialog's callback never calls
			// back the caller, so the caller is notified here instead.
			SetUpRequirementToBuyPremium(req, needed);
			callback(result);
		}
		else if (res.type == ResourceType.Stones)
		{
			req.Dialog = Config.Shared.uiConfig.battleStoneRequirementDialog;
			req.Title = Lang.Tran("not-enough-resource", new Dictionary<string, string>
			{
				{"ResourceName", WolfLang.GetName(res.type)}
			}, "Not Enough [ResourceName]");
			// Stones are refilled up to the cap read with the true flag, not just by the
			// shortfall: e.g. cap 10 while holding 3 buys 7.
			int amountToBuy = context.Profile.Resources.GetCap(res.type, true) - context.Profile.Resources.Get(res.type);
			int diamondCost = ResourceCost.GetCostToBuyResource(ResourceType.Stones, amountToBuy);
			int freeTopUps = context.Profile.profileExtraTo.freeBattleStoneTopups;
			req.FreeTopup = freeTopUps > 0;
			// One free refill left shows the last-free text; more than one shows how many remain
			// after this one, e.g. 3 gives 2. None leaves the text empty and the refill is charged
			// in diamonds.
			if (freeTopUps == 1)
			{
				req.Desc = Lang.Tran("battlestonesreqs-status-lastfree", "This is your LAST FREE REFILL, go forth and destroy your enemies!");
			}
			else if (req.FreeTopup)
			{
				req.Desc = Lang.Tran("battlestonesreqs-status-free", "NumRefillsAfterThis", (freeTopUps - 1).ToString(), "This refill is free, go forth and destroy your enemies! [NumRefillsAfterThis] remaining after this!");
			}
			else
			{
				req.Desc = string.Empty;
			}
			req.CTA = Lang.Tran("get-more-battlestones", "ResourceAmount", amountToBuy.ToString(), null);
			req.ResourceCost = ConfigUtils.CreateResource(ResourceType.Premium, diamondCost);
			req.Callback = delegate (bool actioned) {
				if (actioned)
				{
					if (req.FreeTopup)
					{
						// A free refill enqueues its command and counts as success without any
						// diamond check.
						comms.FreeTopupCommand.CreateAndEnqueue();
						result.Success = true;
					}
					else
					{
						Resource amountNeeded = ConfigUtils.CreateResource(res.type, amountToBuy);
						result.Success = TryExchangeFromPremium(context, amountNeeded, diamondCost, transactionTrackingId, targetId);
					}
				}
				else
				{
					result.Cancelled = true;
				}
				callback(result);
			};
		}
		else if (needed > 0 && ConfigUtils.CanBeTransferedFromPremium(res.type))
		{
			int secondaryNeeded = 0;
			// Only the first secondary resource is considered; a shortfall there routes to the
			// combined purchase dialog.
			var secondaryResourceTO = secondaryResourcesRequired.FirstOrDefault();
			if (secondaryResourceTO != null)
			{
				secondaryNeeded = secondaryResourceTO.resource.amount - context.Profile.Resources.Get(secondaryResourceTO.resource.type);
			}
			if (secondaryNeeded > 0)
			{
				ActOnSecondResource(context, callback, req, res, secondaryResourceTO.resource, needed, secondaryNeeded, result, transactionTrackingId, targetId);
			}
			else
			{
				req.Title = Lang.Tran("not-enough-resource", new Dictionary<string, string>
				{
					{"ResourceName", WolfLang.GetName(res.type)}
				}, "Not Enough [ResourceName]");
				// Diamond price of just the shortfall, e.g. the 180 missing from 500, not of the
				// full amount.
				int diamondCost = ResourceCost.GetCostToBuyResource(res.type, needed);

				req.ResourceCost = ConfigUtils.CreateResource(ResourceType.Premium, diamondCost);
				req.Desc = Lang.Tran("buy-missing-resource-for", new Dictionary<string, string>
				{
					{"ResourceName", WolfLang.GetName(res.type)},
					{"DiamondCost", diamondCost.ToString()}
				}, "Buy the missing [ResourceName] for [DiamondCost] diamonds?");
				req.CTA = Lang.Tran("button-agree-yes", "Yes");
				req.Callback = delegate (bool actioned) {
					if (actioned)
					{
						Resource amountNeeded = ConfigUtils.CreateResource(res.type, needed);
						result.Success = TryExchangeFromPremium(context, amountNeeded, diamondCost, transactionTrackingId, targetId);
					}
					else
					{
						result.Cancelled = true;
					}
					callback(result);
				};
			}
		}
		else
		{
			// Reached for resources that cannot be bought with premium, for premium when purchases
			// are disabled, and for any case with no shortfall; here the dialog only informs.
			req.Title = Lang.Tran("not-enough-resource", new Dictionary<string, string>
			{
				{"ResourceName", WolfLang.GetName(res.type)}
			}, "Not enough [ResourceName]");
			req.Desc = GetShortMessage(context);
			req.CTA = Lang.Tran("button-ok");
		}

		string iGGroup = Analytics.GetIGGroup(context.Target);
		// Logged for every branch; the cost comes from needed even when that is zero or negative.
		int diamondCostToBuy = ResourceCost.GetCostToBuyResource(res.type, needed);
		Analytics.TrackEvent("ig.insufficient", new Dictionary<string, string>
		{
			{ "ig_item", targetId },
			{ "ig_currency_quantity_spend", diamondCostToBuy.ToString() },
			{ "ig_currency_type_spend", res.type.ToString() },
			{ "ig_item_group", iGGroup },
			{ "transaction_id", transactionTrackingId }
		});
		RequirementDialog.Show(req);
	}

	/// <summary>
	/// Premium amounts that DiamondConfirmDialog.ShouldShow flags need an explicit confirmation,
	/// and the callback gets success or cancellation from the player's choice. Other resources, and
	/// the case where the dialog is not shown, fall through to the base behaviour.
	/// </summary>
	public override void ActSuccess(RequirementContext context, Action<RequirementActionResult> callback)
	{
		// for high value currency get the confirmation from the player
		Resource res = template.resource;
		if (res.type != ResourceType.Premium || !DiamondConfirmDialog.ShouldShow(res.amount))
		{
			base.ActSuccess(context, callback);
			return;
		}
		var dialog = DiamondConfirmDialog.Show(res.amount);
		if (dialog)
		{
			// The result is delivered only when the dialog closes, and only if a callback was
			// given.
			dialog.Closed += delegate (SABaseDialog d)
			{
				if (callback != null)
				{
					callback(new RequirementActionResult() {Success = dialog.Confirmed, Cancelled = !dialog.Confirmed});
				}
			};
		}
		else
		{
			base.ActSuccess(context, callback);
		}
	}

	/// <summary>
	/// Mirrors Act's storage and purchase branches for the secondary resource. It checks that
	/// resource's own cap first; otherwise it offers one dialog priced at the sum of both
	/// shortfalls and buys both on confirmation.
	/// </summary>
	private void ActOnSecondResource(RequirementContext context, Action<RequirementActionResult> callback, RequirementDialogData req,
		Resource firstResource, ResourceTO secondResource, int needed, int secondaryNeeded,
		RequirementActionResult result, String transactionTrackingId, String itemId)
	{
		int maxStorage = context.Profile.Resources.GetCap(secondResource.type, false);

		if (maxStorage >= 0 && secondResource.amount > maxStorage)
		{
			req.Title = Lang.Tran("increase-resource-storage", new Dictionary<string, string>
			{
				{"ResourceName", WolfLang.GetName(secondResource.type)}
			}, "Increase [ResourceName] Storage");
			req.Desc = Lang.Tran("need-to-upgrade-storage", new Dictionary<string, string>
			{
				{"ResourceName", WolfLang.GetName(secondResource.type)}
			}, "You need to upgrade [ResourceName] storage before you can afford.");
			req.CTA = Lang.Tran("button-ok", "OK");

			TileWorld world = context.Profile.World;

			// need to upgrade or build a storage building
			var shopBuildings = Config.Shared.shopCategories.SelectMany(cat => cat.items)
				.Where(item => item != null && item.building != null && item.building.resourceStorageAmount > 0 && item.building.resourceStorageType == secondResource.type && TileWorldUtils.CanBuildAnotherAtCastleLevel(world, item.building) <= context.Profile.CastleLevel)
				.Select(item => item.building).ToList();

			if (shopBuildings.Count > 0)
			{
				shopBuildings.Sort(delegate (BuildingTemplate a, BuildingTemplate b)
				{
					return (b.costs.FirstOrDefault()?.amount ?? 0) - (a.costs.FirstOrDefault()?.amount ?? 0);
				});
			}

			TileEntity storage = null;
			world.Entities.ForEachTargetableBuilding(delegate (EntityBuilding b)
			{
				if (b.Template is BuildingTemplate && b.TemplateAsBuilding.resourceStorageAmount > 0 && b.TemplateAsBuilding.resourceStorageType == secondResource.type && b.TemplateAsBuilding.GetBuildingType() == BuildingType.Storage)
				{
					if (storage == null || storage.TemplateAsBuilding.resourceStorageAmount > b.TemplateAsBuilding.resourceStorageAmount)
					{
						storage = b.Entity;
					}
				}
				return true;
			});
			if (storage != null)
			{
				req.buildingTemplate = storage.TemplateAsBuilding;
				if (req.buildingTemplate != null)
					req.Dialog = Config.Shared.uiConfig.imageResourceRequirementDialog;

				if (RequirementDialog.CanPointToWorldEntity())
				{
					req.CTA = Lang.Tran("showme", "Show Me");
				}
				req.Callback = delegate (bool actioned)
				{
					if (actioned)
					{
						// Unlike Act, the store is opened whenever any shop building exists, with
						// no per-castle-level count check.
						if (shopBuildings.Any())
						{
							Session.Instance.Actions.Run(new List<BaseAction> {
								StoreDirectionAction.CreateAndPopulate(Config.Shared, new BaseActionTO {
									StoreDirectionAction = new StoreDirectionActionTO {
										building = shopBuildings.First().id
									}
								})
							});
							result.Success = false;
						}
						else
						{
							RequirementDialog.PointToWorldEntity(storage);
						}
					}
					result.Cancelled = !actioned;
					callback(result);
				};
			}
		}
		else
		{
			req.Title = Lang.Tran("not-enough-resource-multiple", new Dictionary<string, string>
			{
				{"ResourceName1", WolfLang.GetName(firstResource.type)},
				{"ResourceName2", WolfLang.GetName(secondResource.type)}
			}, "Not Enough [ResourceName1] or [ResourceName2]");
			int diamondCost1 = ResourceCost.GetCostToBuyResource(firstResource.type, needed);
			int diamondCost2 = ResourceCost.GetCostToBuyResource(secondResource.type, secondaryNeeded);
			// E.g. 40 diamonds for the first shortfall plus 25 for the second gives a 65-diamond
			// offer.
			int totalDiamondCost = diamondCost1 + diamondCost2;

			req.ResourceCost = ConfigUtils.CreateResource(ResourceType.Premium, totalDiamondCost);
			req.Desc = Lang.Tran("buy-missing-resource-for-multiple", new Dictionary<string, string>
			{
				{"ResourceName1", WolfLang.GetName(firstResource.type)},
				{"ResourceName2", WolfLang.GetName(secondResource.type)},
				{"DiamondCost", totalDiamondCost.ToString()}
			}, "Buy the missing [ResourceName1] and [ResourceName2] for [DiamondCost] diamonds?");
			req.CTA = Lang.Tran("button-agree-yes", "Yes");
			req.Callback = delegate (bool actioned) {
				if (actioned)
				{
					List<KeyValuePair<Resource, int>> purchases = new List<KeyValuePair<Resource, int>>();
					purchases.Add(new KeyValuePair<Resource, int>(ConfigUtils.CreateResource(firstResource.type, needed), diamondCost1));
					purchases.Add(new KeyValuePair<Resource, int>(ConfigUtils.CreateResource(secondResource.type, secondaryNeeded), diamondCost2));
					result.Success = TryExchangeMultipleResourcesFromPremium(context, purchases, transactionTrackingId, itemId);
				}
				else
				{
					result.Cancelled = true;
				}
				callback(result);
			};
		}
	}

	/// <summary>
	/// Sums the diamond prices and subtracts held premium; if still short, it shows the buy-premium
	/// dialog and returns false without enqueuing anything. Otherwise it enqueues one buy command
	/// per pair, all under the same tracking id. E.g. 40+25 with 50 held leaves 15 short. A null
	/// list enqueues nothing and returns true.
	/// </summary>
	private bool TryExchangeMultipleResourcesFromPremium(RequirementContext context, List<KeyValuePair<Resource, int>> purchases, String transactionTrackingId, String itemId)
	{
		int needed = 0;
		if (purchases != null)
		{
			foreach (var item in purchases)
			{
				needed += item.Value;
			}
		}
		needed -= context.Profile.Resources.Get(ResourceType.Premium);
		if (needed > 0)
		{
			RequirementDialogData req = new RequirementDialogData();
			SetUpRequirementToBuyPremium(req, needed);
			RequirementDialog.Show(req);
			return false;
		}
		if (purchases != null)
		{
			foreach (var item in purchases)
			{
				Resource premiumPrice = ConfigUtils.CreateResource(ResourceType.Premium, item.Value);
				comms.BuyResourceCommand.CreateAndEnqueue(item.Key.resourceTO, premiumPrice.resourceTO, transactionTrackingId, itemId);
			}
		}
		return true;
	}

	/// <summary>
	/// Single-resource version. If held premium is below the price, it asks the player to buy the
	/// difference and returns false; otherwise it enqueues one buy command and returns true.
	/// </summary>
	private bool TryExchangeFromPremium(RequirementContext context, Resource nonPremium, int premium, String transactionTrackingId, String itemId)
	{
		int needed = premium - context.Profile.Resources.Get(ResourceType.Premium);
		if (needed > 0)
		{
			RequirementDialogData req = new RequirementDialogData();
			SetUpRequirementToBuyPremium(req, needed);
			RequirementDialog.Show(req);
			return false;
		}
		Resource premiumPrice = ConfigUtils.CreateResource(ResourceType.Premium, premium);
		comms.BuyResourceCommand.CreateAndEnqueue(nonPremium.resourceTO, premiumPrice.resourceTO, transactionTrackingId, itemId);
		return true;
	}

	/// <summary>
	/// Fills req to ask for the given premium shortfall. With purchases disabled, the button is a
	/// plain OK and the callback does nothing.
	/// </summary>
	private void SetUpRequirementToBuyPremium(RequirementDialogData req, int needed)
	{
		req.Title = Lang.Tran("not-enough-resource", new Dictionary<string, string>
		{
			{"ResourceName", WolfLang.GetName(ResourceType.Premium)}
		}, "Not Enough [ResourceName]");
		req.Desc = Lang.Tran("you-need-number-resource", new Dictionary<string, string>
		{
			{"ResourceName", WolfLang.GetName(ResourceType.Premium)},
			{"Amount", needed.ToString()}
		}, "You need [Amount] [ResourceName].");
		if (Config.Shared.feature.disableIAPs.Resolve())
		{
			req.CTA = Lang.Tran("button-ok", "OK");
		}
		else
		{
			req.CTA = Lang.Tran("button-visit-shop", "Visit shop");

		}
		req.Callback = delegate (bool actioned)
		{
			if (!Config.Shared.feature.disableIAPs.Resolve() && actioned)
			{
				// Opens the first shop category holding an in-app purchase bundle, or the whole
				// shop if none does. The caller's requirement callback is not invoked from here.
				var category = Config.Shared.shopCategories.FirstOrDefault(c => c.items.Exists(i => i.inAppPurchaseBundle != null));
				if (category != null)
					ShopDialog.ShowCategory(category);
				else
					ShopDialog.Show();
			}
		};
	}
}
