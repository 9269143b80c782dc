/*
 * Extensions that turn a ResourceBundle into the amount received and the amount paid, and format a
 * Resource as localized text. A nonzero percentageFill replaces the absolute amount with a share
 * of the session profile's cap, so a cap of 5000 at 20 gives 1000.
 */
using System;
using com.torvinex.wolf.config;
using UnityEngine;

public static class ResourceExt
{
	public static ResourceTO GetPurchaseResource(this ResourceBundle bundle)
	{
		var res = new ResourceTO()
		{
			type = bundle.type,
			amount = bundle.absoluteAmount,
		};

		if (bundle.percentageFill != 0.0f)
		{
			res.amount = Mathf.RoundToInt((Session.Instance.Profile.Resources.GetCap(bundle.type) * bundle.percentageFill) / 100.0f);
		}

		return res;
	}

	public static ResourceTO GetSpendResource(this ResourceBundle bundle)
	{
		// An explicit cost wins; otherwise the purchase amount is priced in Premium.
		if (bundle.cost != null)
		{
			return bundle.cost.resourceTO;
		}

		var buyRes = bundle.GetPurchaseResource();

		return new ResourceTO()
		{
			type = ResourceType.Premium,
			amount = ResourceCost.GetCostToBuyResource(buyRes),
		};
	}

	public static String GetString(this Resource res)
	{
		return WolfLang.String(res.type, res.amount);
	}
}
