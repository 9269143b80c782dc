/*
 * Holds one alliance's summary data and keeps it in sync with the server's AllianceTO in both
 * directions. When data is read in, some values only ever grow and some are only replaced by
 * non-zero values. Changing the flag through SetFlag raises FlagUpdated. The class also builds the
 * localized open/closed label and fills an inline icon that shows the verified marker next to the
 * alliance name.
 */
using System;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;

public class AllianceInfo : AllianceComponent
{
	public string Motto;

	public string MotD;

	public DateTime MotdDate;

	public int LeagueLevel;

	public AllianceTO.AllianceType Type;

	public VerificationType Verification;

	public event Action<AllianceFlagTO> FlagUpdated;

	public int Level { get; private set; }

	public int WarsWon { get; private set; }

	public int WarsFought { get; private set; }

	public int WarStreak { get; private set; }

	public int WarBestStreak { get; private set; }

	public int Honor { get; private set; }

	public FactionConfig Faction { get; private set; }

	public AllianceFlagTO Flag { get; private set; }

	public int MemberCount { get; private set; }

	public AllianceInfo(Alliance alliance)
		: base(alliance)
	{
		Level = 1;
		Type = AllianceTO.AllianceType.Closed;
	}

	/// <summary>
	/// Level and WarsWon only ever go up here: with a local Level of 5 and a to.level of 3, Level
	/// stays 5. Faction is looked up by id in the shared config. Setting Flag here does not raise
	/// FlagUpdated.
	/// </summary>
	public override void PopulateFromTO(AllianceTO to)
	{
		Type = to.type;
		if (to.level > Level)
		{
			Level = to.level;
		}
		if (to.warsWon > WarsWon)
		{
			WarsWon = to.warsWon;
		}
		// WarsFought is not read from the TO; it is only raised so that it is never below WarsWon.
		WarsFought = Math.Max(WarsWon, WarsFought);
		Honor = to.honor;
		Flag = to.flag;
		LeagueLevel = to.league;
		Type = to.type;
		Motto = to.moto;
		MotD = to.motd;
		MemberCount = to.membersCount;
		Faction = Config.Shared.GetFactionConfigById(to.faction);
		// A zero timestamp leaves the previous MotdDate in place, and a zero verification leaves
		// Verification as it was.
		if (to.motdTimestamp > 0)
		{
			MotdDate = DateUtils.UnixTimeStampToDateTime(to.motdTimestamp);
		}
		if (to.verification != 0)
		{
			Verification = to.verification;
		}
	}

	public override void PopulateToTO(AllianceTO to)
	{
		to.type = Type;
		to.level = Level;
		to.warsWon = WarsWon;
		to.honor = Honor;
		to.flag = Flag;
		to.league = LeagueLevel;
		to.type = Type;
		to.moto = Motto;
		to.motd = MotD;
		to.motdTimestamp = DateUtils.DateTimeToUnixMSTimestamp(MotdDate);
		to.verification = Verification;
		// A missing faction is written as a null id.
		to.faction = ((Faction != null) ? Faction.id : null);
		to.membersCount = MemberCount;
	}

	public string GetOpenCloseString()
	{
		switch (Type)
		{
		case AllianceTO.AllianceType.Open:
			return Lang.Tran("alliance-setting-open", "Open");
		case AllianceTO.AllianceType.ByRequest:
			return Lang.Tran("alliance-setting-byrequest", "By Request");
		// Any type other than Open or ByRequest, including Closed, gets the closed label.
		default:
			return Lang.Tran("alliance-setting-closed", "Closed");
		}
	}

	/// <summary>
	/// Unlike PopulateFromTO, this path notifies FlagUpdated listeners with the new flag.
	/// </summary>
	public void SetFlag(AllianceFlagTO flag)
	{
		Flag = flag;
		if (this.FlagUpdated != null)
		{
			this.FlagUpdated(flag);
		}
	}

	public void IncreaseFame(int famePoints)
	{
		Level += famePoints;
	}

	public void PopulateIconName(InlineIconSymbol iconName)
	{
		// The check returns early when the icon object converts to false, so nothing is set on it.
		if (!iconName)
		{
			return;
		}
		// The verified sprite is used only when all three hold: Verification is non-zero, the
		// internal sprite exists and the UI config names an icon. In every other case only the
		// name is set, with no icon.
		if (Verification != 0 && (bool)iconName.InternalIconSprite && Config.UIConfig.verifiedAllianceIcon != null)
		{
			ResourceLoader.Instance.LoadInto(iconName.InternalIconSprite, Config.UIConfig.verifiedAllianceIcon, true);
			iconName.Set(iconName.InternalIconSprite.spriteName, base.Alliance.Name);
		}
		else
		{
			iconName.Set(null, base.Alliance.Name);
		}
	}
}
