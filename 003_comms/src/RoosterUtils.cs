using System;
using com.torvinex.wolf.config;

/// <summary>
/// Badge ("rooster") values of the signed-in player, kept in the profile's rooster data, and the
/// formulas that drive badge symbols. Without a profile, values read as zero (times as the
/// epoch) and writes are dropped.
/// </summary>
public static class RoosterUtils
{
	static UserRoosterData Data
	{
		get { return Session.HasProfile ? Session.Instance.Profile.RoosterData : null; }
	}

	public static int GetRoosterValue(RoosterType rooster)
	{
		var data = Data;
		return data != null ? data.GetRoosterValue(rooster) : 0;
	}

	public static DateTime GetRoosterValueAsTime(RoosterType rooster)
	{
		var data = Data;
		return data != null ? data.GetRoosterValueAsTime(rooster) : DateUtils.UnixTimeStampToDateTime(0);
	}

	public static void SetRoosterToCurrentTime(RoosterType rooster)
	{
		var data = Data;
		if (data != null)
		{
			data.SetRoosterToCurrentTime(rooster);
		}
	}

	/// <summary>
	/// Stores a count and the time it was seen, sending the server one update for both.
	/// </summary>
	public static void SetCountAndCurrentTime(RoosterType countRooster, int count, RoosterType timeRooster)
	{
		var data = Data;
		if (data != null)
		{
			data.SetRoosterCount(countRooster, count, false);
			data.SetRoosterToCurrentTime(timeRooster, true);
		}
	}

	/// <summary>
	/// The badge shows 1 until the player has looked at the troop.
	/// </summary>
	public static void SetIndividualTroopRooster(RoosterSymbol rooster, string troopId)
	{
		if (rooster != null)
		{
			rooster.SetRoosterFormula(() =>
			{
				var data = Data;
				return data != null && !string.IsNullOrEmpty(troopId) && !data.HasTroopBeenViewed(troopId) ? 1 : 0;
			});
		}
	}

	/// <summary>
	/// The badge shows the battle stones the player has.
	/// </summary>
	public static void SetBattleStoneRooster(RoosterSymbol rooster)
	{
		if (rooster != null)
		{
			rooster.SetRoosterFormula(() =>
				Session.HasProfile && Session.Instance.Profile.Resources != null
					? Session.Instance.Profile.Resources.Get(ResourceType.Stones)
					: 0);
		}
	}
}
