/*
 * Lets a battle boost reuse its ability: casting goes through the producer's custom-ability path
 * and targeting through the world ability caster, with duplicates dropped.
 */
using System.Collections.Generic;
using com.torvinex.wolf.config;

public class BattleBoostHelper
{
	public static void Cast(CastData castData, BattleBoost boost)
	{
		castData.Producer.Abilities.CastCustomAbility(boost.ability, castData);
	}

	public static List<TileEntity> FindEligibleTargets(CastData castData, BattleBoost boost)
	{
		List<TileEntity> targets = new List<TileEntity>();
		List<TileEntity> eligibleTargets = castData.World.AbilitiesCaster.FindEligibleTargets(boost.ability, castData);
		foreach (TileEntity target in eligibleTargets)
		{
			if (!targets.Contains(target))
			{
				targets.Add(target);
			}
		}
		return targets;
	}
}
