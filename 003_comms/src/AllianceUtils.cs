using com.torvinex.wolf.config;

/// <summary>
/// Alliance (kingdom) roles and their localised names. A role's name id is "alliance-role-" plus
/// the role id, with "-female" appended for female players where that translation exists;
/// "-plural" and "-description" follow the same pattern.
/// </summary>
public static class AllianceUtils
{
	const string RoleIdPrefix = "alliance-role-";
	const string FemaleSuffix = "-female";
	const string PluralSuffix = "-plural";

	/// <summary>
	/// Alliances open once the player has built the alliance portal in the village; a player who
	/// is already in an alliance keeps it open.
	/// </summary>
	public static bool AreAlliancesUnlocked()
	{
		if (!Session.HasProfile)
		{
			return false;
		}
		var profile = Session.Instance.Profile;
		return profile.InAlliance || (profile.EntitiesOwner != null && profile.EntitiesOwner.AlliancePortal != null);
	}

	public static AllianceRole GetDefaultRole()
	{
		return Config.Globals.allianceDefaultRole;
	}

	public static AllianceRole GetCreatorRole()
	{
		return Config.Globals.allianceCreatorRole;
	}

	/// <summary>
	/// The role with the id; a missing or unknown id is the default role.
	/// </summary>
	public static AllianceRole GetRole(string roleId)
	{
		return Config.Shared.GetAllianceRoleConfigById(roleId) ?? GetDefaultRole();
	}

	public static string GetRoleId(this AllianceRole role)
	{
		return role != null ? role.id : null;
	}

	public static string GetNameIdSingular(AllianceRole role, bool isFemale)
	{
		return Gendered(RoleIdPrefix + GetRoleId(role), isFemale);
	}

	public static string GetNameIdPlural(AllianceRole role)
	{
		return RoleIdPrefix + GetRoleId(role) + PluralSuffix;
	}

	public static string GetDescId(AllianceRole role, bool isFemale)
	{
		return Gendered(RoleIdPrefix + GetRoleId(role) + Lang.DescriptionSuffix, isFemale);
	}

	public static string GetLocalisedRoleSingular(AllianceRole role, bool isFemale = false)
	{
		return role != null ? Lang.Tran(GetNameIdSingular(role, isFemale), role.id) : string.Empty;
	}

	public static string GetLocalisedRoleSingular(string roleId, bool isFemale = false)
	{
		return GetLocalisedRoleSingular(Config.Shared.GetAllianceRoleConfigById(roleId), isFemale);
	}

	public static string GetLocalisedRolePlural(AllianceRole role)
	{
		return role != null ? Lang.Tran(GetNameIdPlural(role), role.id) : string.Empty;
	}

	/// <summary>
	/// The singular name for one, the plural otherwise.
	/// </summary>
	public static string GetLocalisedFromNumber(AllianceRole role, long count)
	{
		return count == 1 ? GetLocalisedRoleSingular(role) : GetLocalisedRolePlural(role);
	}

	/// <summary>
	/// A role that alliance perks open (it has a perk modifier) is shown only once the alliance's
	/// perks give it room for at least one member.
	/// </summary>
	public static bool ShouldShowRole(AllianceRole role, Alliance alliance)
	{
		if (role == null)
		{
			return false;
		}
		if (role.perkModifierType == 0 || alliance == null)
		{
			return true;
		}
		return alliance.Members.GetMaxRoleCount(role) > 0;
	}

	static string Gendered(string id, bool isFemale)
	{
		return isFemale && Lang.HasTran(id + FemaleSuffix) ? id + FemaleSuffix : id;
	}
}
