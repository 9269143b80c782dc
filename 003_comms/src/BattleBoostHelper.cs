using System.Collections.Generic;
using com.torvinex.wolf.config;

public class BattleBoostHelper
{
	public static void Cast(CastData castData, BattleBoost boost)
	{
		castData.Producer.Abilities.CastCustomAbility(boost.ability, castData);
	}

	/// <summary>
	/// Copies the ability's targets, dropping duplicates while keeping the first-seen order.
	/// </summary>
	public static List<TileEntity> FindEligibleTargets(CastData castData, BattleBoost boost)
	{
		List<TileEntity> list = new List<TileEntity>();
		List<TileEntity> list2 = castData.World.AbilitiesCaster.FindEligibleTargets(boost.ability, castData);
		foreach (TileEntity item in list2)
		{
			if (!list.Contains(item))
			{
				list.Add(item);
			}
		}
		return list;
	}
}
