/*
 * Holds the player's faction as a profile component and saves it as the faction id on the transfer
 * object, resolving it back through the shared config on load. Setting a faction while attached to
 * a profile also makes the personal flag fit the faction, then prunes and refills the troops.
 */
using System;
using comms;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using System.Linq;
using UnityEngine;

public class PlayerFaction : PlayerComponent
{
	public PlayerFaction() : base()
	{
	}

	public FactionConfig Faction
	{
		get;
		private set;
	}

	public override void SetParent(PlayerProfile profile)
	{
		base.SetParent(profile);
	}

	public bool HasFaction()
	{
		return Faction != null;
	}

	public void SetFaction(FactionConfig faction)
	{
		Faction = faction;
		// The faction is stored even without a parent, but the flag and troop follow-up runs only
		// once attached.
		if (Profile != null)
		{
			CheckAvatarFaction();
			Profile.Troops.PruneInvalidTroops();
			Profile.Troops.EnsureDefaultTroops();
		}
	}


	public override void PopulateToTO(PlayerTO to)
	{
		base.PopulateToTO(to);
		if (to.profile == null)
		{
			to.profile = new ProfileTO();
		}

		// No faction is written as an empty id, which PopulateFromTO reads back as null.
		to.profile.faction = (Faction != null ? Faction.id : String.Empty);
	}

	public override void PopulateFromTO(PlayerTO to)
	{
		base.PopulateFromTO(to);

		if (to != null && to.profile != null && !String.IsNullOrEmpty(to.profile.faction))
		{
			Faction = Config.Shared.GetFactionConfigById(to.profile.faction);
		}
		else
		{
			Faction = null;
		}
	}

	private void CheckAvatarFaction()
	{
		if (Profile != null && Profile.Info != null)
		{
			if (Profile.Info.Flag != null)
			{
				var avatar = Config.Shared.GetAvatarById(Profile.Info.Flag.avatar);

				// A flag whose avatar already belongs to the faction is kept; otherwise a random
				// flag for the faction replaces it.
				if (avatar != null && avatar.faction != null && avatar.faction == Faction)
				{
					return;
				}
			}

			var flag = ConfigUtils.RandomPersonalFlagForFaction(Profile.Clide, Faction);

			// The session's own profile changes its flag through an enqueued command, while any
			// other profile is updated directly.
			if (Profile == Session.Instance.Profile)
			{
				SetPersonalFlagCommand.CreateAndEnqueue(flag);
			}
			else
			{
				Profile.Info.SetPersonalFlag(flag);
			}
		}
	}

	public void AssignRandom()
	{
		var factions = Config.Shared.factionConfigs.ToList();
		if (factions.Count > 0)
		{
			// Range's int upper bound is exclusive, giving 0 to 999999, and the modulo turns that
			// into a list index; going through SetFaction runs the same follow-up.
			int idx = Mathf.Abs(UnityEngine.Random.Range(0, 1000000)) % factions.Count();
			SetFaction(factions.ElementAt(idx));
		}
	}
}
