/*
 * Holds the member list of one alliance. The list is filled from full server lists, from
 * single-member TOs and from membership status updates. Each member created here has its Changed
 * event forwarded to this collection's Changed event, so a change to one member also reaches
 * listeners of the whole list. The class also applies role limits adjusted by alliance perks,
 * loads members through commands while skipping reloads when the data is still fresh, and stores
 * online activity times.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using comms;

public class AllianceMembers : AllianceComponent
{
	/// <summary>
	/// HasRecentOnlineStatus uses the same 180-second window as a literal.
	/// </summary>
	public const float SecondsForActiveStatus = 180f;

	public const float SecondsForRecentStatus = 3600f;

	/// <summary>
	/// This count is only reported before the full list has loaded.
	/// </summary>
	private int _count;

	public readonly List<AllianceMember> AllMembers = new List<AllianceMember>();

	public event Action Changed;

	public bool Loaded { get; private set; }

	public DateTime LoadedTime { get; private set; }

	public DateTime LastOnlineStatusFetch { get; private set; }

	public int Count
	{
		get
		{
			// Before the first full load, Count is whatever was set, for example from alliance
			// summary data; after that it is the real list size.
			return (!Loaded) ? _count : AllMembers.Count;
		}
		set
		{
			_count = value;
		}
	}

	public AllianceMembers(Alliance alliance)
		: base(alliance)
	{
	}

	public AllianceMember Find(string clide)
	{
		return AllMembers.Find((AllianceMember m) => m.Clide == clide);
	}

	public List<AllianceMember> FindByRole(AllianceRole role)
	{
		return FindByRole(AllianceUtils.GetRoleId(role));
	}

	public List<AllianceMember> FindByRole(string role)
	{
		return AllMembers.FindAll((AllianceMember m) => AllianceUtils.GetRoleId(m.Role) == role);
	}

	private AllianceMember FindOrCreate(string clide)
	{
		AllianceMember result = Find(clide);
		if (result == null)
		{
			result = new AllianceMember(base.Alliance, clide);
			// Hooking the member's Changed event here means any later role change, removal or
			// activity update on the member also raises this collection's Changed.
			result.Changed += delegate
			{
				OnChanged();
			};
			AllMembers.Add(result);
		}
		return result;
	}

	/// <summary>
	/// A full sync: each TO creates or updates a member, and any existing member whose clide is
	/// absent from the list is marked removed and dropped. After that the list is stamped with the
	/// load time and marked Loaded.
	/// </summary>
	public void PopulateFromTO(List<AllianceMemberTO> members)
	{
		members.ForEach(delegate(AllianceMemberTO m)
		{
			PopulateFromTO(m);
		});
		HashSet<string> clides = new HashSet<string>();
		foreach (AllianceMemberTO member in members)
		{
			PopulateFromTO(member);
			clides.Add(member.clide);
		}
		// The loop walks backwards so that RemoveAt does not shift members that are still to be
		// checked.
		for (int i = AllMembers.Count - 1; i >= 0; i--)
		{
			AllianceMember allianceMember = AllMembers[i];
			if (!clides.Contains(allianceMember.Clide))
			{
				allianceMember.OnRemoved();
				AllMembers.RemoveAt(i);
			}
		}
		LoadedTime = ServerTime.Instance.GetCurrentTime();
		Loaded = true;
		OnChanged();
	}

	public AllianceMember PopulateFromTO(AllianceMemberTO memberTo)
	{
		AllianceMember allianceMember = FindOrCreate(memberTo.clide);
		allianceMember.PopulateFromTO(memberTo);
		return allianceMember;
	}

	/// <summary>
	/// Approved and RoleChanged/RejectedAsFull both upsert the member. Declined, Left and Kicked
	/// remove the member if present. Any other status is ignored and raises nothing.
	/// </summary>
	public void Update(AllianceMembershipRequestTO membership)
	{
		AllianceMembershipRequestTO.AllianceMembershipStatus status = membership.status;
		if (status == AllianceMembershipRequestTO.AllianceMembershipStatus.Approved)
		{
			UpdateData(membership, true);
			OnChanged();
		}
		else if (status == AllianceMembershipRequestTO.AllianceMembershipStatus.RoleChanged || status == AllianceMembershipRequestTO.AllianceMembershipStatus.RejectedAsFull)
		{
			UpdateData(membership, false);
			OnChanged();
		}
		else if (status == AllianceMembershipRequestTO.AllianceMembershipStatus.Declined || status == AllianceMembershipRequestTO.AllianceMembershipStatus.Left
			|| status == AllianceMembershipRequestTO.AllianceMembershipStatus.Kicked)
		{
			AllianceMember allianceMember = Find(membership.clide);
			if (allianceMember != null)
			{
				Remove(allianceMember);
			}
			OnChanged();
		}
	}

	/// <summary>
	/// The member is created if missing. An unknown role id falls back to "None". The Role setter
	/// already raises the member's Changed, so dispatch adds a second explicit notification.
	/// </summary>
	private void UpdateData(AllianceMembershipRequestTO membership, bool dispatch)
	{
		bool roleChanged = false;
		AllianceMember allianceMember = FindOrCreate(membership.clide);
		allianceMember.Name = membership.playerName;
		if (AllianceUtils.GetRoleId(allianceMember.Role) != membership.role)
		{
			allianceMember.Role = Config.Shared.GetAllianceRoleConfigById(membership.role) ?? Config.Shared.GetAllianceRoleConfigById("None");
			roleChanged = true;
		}
		if (roleChanged && dispatch)
		{
			allianceMember.OnChanged();
		}
	}

	public void Add(PlayerProfile profile, AllianceRole role)
	{
		AllianceMember allianceMember = FindOrCreate(profile.Clide);
		allianceMember.Name = profile.Name;
		allianceMember.Role = role;
		// The profile is pointed at this member instance so both refer to the same object.
		if (allianceMember != profile.AllianceMembership)
		{
			profile.AllianceMembership = allianceMember;
		}
	}

	public void Remove(AllianceMember member)
	{
		// Listeners are notified only if the member was actually in the list; otherwise a warning
		// is logged.
		if (AllMembers.Remove(member))
		{
			member.OnRemoved();
			OnChanged();
		}
		else
		{
			Logger.Warn("Tried to remove alliance member instance who does not exist in members list.");
		}
	}

	public bool IsRoleFullForMember(AllianceMember member, AllianceRole role)
	{
		// A maximum of 0 means unlimited. A member who already holds the role is never blocked.
		// Example: the maximum is 2, two members hold the role, and the member holds another role,
		// so the role is full.
		uint maxRoleCount = GetMaxRoleCount(role);
		return maxRoleCount > 0 && member.Role != role && GetRoleCount(role) >= maxRoleCount;
	}

	public int GetRoleCount(AllianceRole role)
	{
		return FindByRole(role).Count;
	}

	public uint GetMaxMemberCount()
	{
		return base.Alliance.Perks.GetMaxMembers();
	}

	public uint GetMaxRoleCount(AllianceRole role)
	{
		// The base is the role's maxLimit, adjusted by the alliance perk whenever a modifier type
		// is set. A null role gives 0, which IsRoleFullForMember treats as no limit.
		uint maxCount = 0u;
		if (role != null)
		{
			maxCount = role.maxLimit;
			PerkModifierType perkModifierType = role.perkModifierType;
			if (perkModifierType != 0)
			{
				maxCount = base.Alliance.Perks.GetAddedValue(perkModifierType, maxCount);
			}
		}
		return maxCount;
	}

	public void Load(Action callback, Action onOffline = null, int loadedWithinSecondsAgo = -1)
	{
		// When the list is still fresh, the callback runs immediately without a request. Otherwise
		// it runs after the command completes, and onOffline is passed through.
		if (LoadedWithinSecondsAgo(loadedWithinSecondsAgo))
		{
			if (callback != null)
			{
				callback();
			}
		}
		else
		{
			GetAllianceMembersCommand.Request(base.Alliance, delegate
			{
				if (callback != null)
				{
					callback();
				}
			}, onOffline);
		}
	}

	public bool LoadedWithinSecondsAgo(int secondsAgo)
	{
		// A secondsAgo of zero or less accepts any earlier load. Example: the list was loaded 100
		// s ago and the limit is 60, so this returns false and a reload follows.
		return Loaded && (secondsAgo <= 0 || (ServerTime.Instance.GetCurrentTime() - LoadedTime).TotalSeconds <= (double)secondsAgo);
	}

	public bool HasRecentOnlineStatus()
	{
		return (ServerTime.Instance.GetCurrentTime() - LastOnlineStatusFetch).TotalSeconds < 180.0;
	}

	public void LoadOnlineStatus(Action callback = null, Action onOffline = null)
	{
		// The time is stamped before the request is sent, so HasRecentOnlineStatus is true even
		// while the request is pending or if it fails.
		LastOnlineStatusFetch = ServerTime.Instance.GetCurrentTime();
		GetOnlineStatusCommand.Request(base.Alliance, delegate
		{
			if (callback != null)
			{
				callback();
			}
		}, onOffline);
	}

	public void PopulateOnlineStatus(List<PlayerOnlineTO> players)
	{
		// Clides that are not in the list are skipped. Each updated member raises its own Changed,
		// which is also forwarded here, and then one final collection Changed follows.
		foreach (PlayerOnlineTO player in players)
		{
			AllianceMember allianceMember = Find(player.clide);
			if (allianceMember != null)
			{
				allianceMember.LastActivity = DateUtils.UnixTimeStampToDateTime(player.timestamp);
				allianceMember.OnChanged();
			}
		}
		OnChanged();
	}

	private void OnChanged()
	{
		if (this.Changed != null)
		{
			this.Changed();
		}
	}
}
