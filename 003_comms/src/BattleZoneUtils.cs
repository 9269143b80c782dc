using System;
using com.torvinex.wolf.config;

/// <summary>
/// How hard a battle is for the player: the power of the enemies relative to the player's
/// offensive power, looked up in the config's battle difficulties (minZoneRelativePower to
/// maxZoneRelativePower).
/// </summary>
public static class BattleZoneUtils
{
	/// <summary>
	/// A zone's power is the middle of its power range.
	/// </summary>
	public static BattleDifficultyTemplate GetDifficulty(BattleZoneTemplate zone, PlayerProfile profile)
	{
		if (zone == null || zone.powerRange == null)
		{
			return null;
		}
		return GetDifficulty((zone.powerRange.min + zone.powerRange.max) / 2f, profile);
	}

	/// <summary>
	/// The difficulty whose range holds the relative power; outside every range, the nearest one.
	/// Null without difficulties in the config or without a player power.
	/// </summary>
	public static BattleDifficultyTemplate GetDifficulty(float power, PlayerProfile profile)
	{
		if (profile == null || profile.Troops == null || profile.Troops.OffensivePower <= 0f)
		{
			return null;
		}
		float relativePower = power / profile.Troops.OffensivePower;

		BattleDifficultyTemplate nearest = null;
		float nearestDistance = float.MaxValue;
		foreach (var difficulty in Config.Shared.battleDifficultyConfig)
		{
			if (relativePower >= difficulty.minZoneRelativePower && relativePower < difficulty.maxZoneRelativePower)
			{
				return difficulty;
			}
			float distance = Math.Min(Math.Abs(relativePower - difficulty.minZoneRelativePower), Math.Abs(relativePower - difficulty.maxZoneRelativePower));
			if (distance < nearestDistance)
			{
				nearestDistance = distance;
				nearest = difficulty;
			}
		}
		return nearest;
	}
}
