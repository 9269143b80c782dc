/*
 * Turns a resource type and amount into a whole-number purchase price using the resource template
 * from the game config. The convenience overloads fill in Config.Shared or unpack a ResourceTO,
 * and all of them call the four-argument overload. That overload takes the raw cost from GetCost,
 * rounds it to two significant digits and raises anything below 1 to 1.
 */
using System;
using com.torvinex.wolf.config;

public static class ResourceCost
{
	public static int GetCostToBuyResource(ResourceType type, int amount)
	{
		return GetCostToBuyResource(Config.Shared, type, amount);
	}

	public static int GetCostToBuyResource(ResourceTO resource)
	{
		return GetCostToBuyResource(Config.Shared, resource.type, resource.amount);
	}

	public static int GetCostToBuyResource(GameConfig gameConfig, ResourceTO resource)
	{
		return GetCostToBuyResource(gameConfig, resource.type, resource.amount);
	}

	public static int GetCostToBuyResource(GameConfig gameConfig, ResourceType type, int amount)
	{
		double cost = GetCost(gameConfig, type, amount);
		int roundCost = RoundToSignificantDigits(cost, 2);
		// GetCost returns 0 when a resource cannot be bought, so this floor also prices unbuyable
		// resources at 1.
		if (roundCost < 1)
		{
			roundCost = 1;
		}

		return roundCost;
	}

	private static double GetCost(GameConfig gameConfig, ResourceType type, int amount)
	{
		ResourceTemplate resourceTemplate = ConfigUtils.GetResourceTemplateByType(gameConfig, type);

		if (null != resourceTemplate && resourceTemplate.costToBuyBase > 0)
		{
		    if (type == ResourceType.Gold || type == ResourceType.Alloy)
			{
				// Gold and Alloy use a power curve on the decimal log of the amount, e.g. amount
				// 1000 gives log 3, so the cost is costToBuyBase squared times costToBuyCo.
				return Math.Pow(resourceTemplate.costToBuyBase, Math.Log(amount, 10) - 1)*resourceTemplate.costToBuyCo;
			}

			if (type == ResourceType.Spark)
			{
				return Math.Pow(resourceTemplate.costToBuyBase, Math.Log(amount, 10) + 2)*resourceTemplate.costToBuyCo;
			}

			if (type == ResourceType.Stones)
			{
				// Stones are priced linearly, at a flat costToBuyBase per unit.
				return resourceTemplate.costToBuyBase * amount;
			}
		}

		// Reached when the template is missing, costToBuyBase is not positive, or the type has no
		// formula above.
		Logger.WarnCh("Cannot buy " + type);
		return 0;
	}

	private static int RoundToSignificantDigits(double d, int digits)
	{
		if (d == 0)
		{
			return 0;
		}
		
		// The scale is the power of ten just above d. For example, d = 1234 gives scale 10000, and
		// 0.1234 rounded to two digits is 0.12, so the result is 1200.
		double scale = Math.Pow(10, Math.Floor(Math.Log10(d)) + 1);
		return (int)Math.Floor(scale*Math.Round(d/scale, digits));
	}

}
