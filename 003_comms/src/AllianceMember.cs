/*
 * Represents one alliance member: name, role, honor, flag, last activity and per-day stats.
 * Changed is raised when the role actually changes, when the member is removed, or when a caller
 * invokes OnChanged directly. Permission checks work by looking up the target's role id in the
 * changeRoles list of this member's own role.
 */
using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;

public class AllianceMember
{
	/// <summary>
	/// This backing field lets the Role setter raise Changed only when the new value is a different
	/// reference.
	/// </summary>
	private AllianceRole _role;

	/// <summary>
	/// The stats map is replaced with a fresh one on every PopulateFromTO, so stats the server
	/// omits are cleared.
	/// </summary>
	private StatsMap statsByTime = new StatsMap();

	public string Name;

	public int Honor;

	public DateTime LastActivity = DateTime.MinValue;

	public event Action<AllianceMember> Changed;

	public Alliance Alliance { get; private set; }

	public AllianceMembers Members
	{
		get
		{
			return Alliance.Members;
		}
	}

	public string Clide { get; private set; }

	public bool WasRemoved { get; private set; }

	public PersonalFlagTO Flag { get; set; }

	public bool IsFemale
	{
		get
		{
			return ConfigUtils.IsFemale(Flag, Clide);
		}
	}

	public AllianceRole Role
	{
		get
		{
			return _role;
		}
		set
		{
			if (_role != value)
			{
				_role = value;
				OnChanged();
			}
		}
	}

	public AllianceMember(Alliance alliance, string clide)
	{
		Clide = clide;
		Alliance = alliance;
		_role = AllianceUtils.GetDefaultRole();
	}

	public string GetTitledName()
	{
		return Lang.Tran("alliance-member-title-name", new Dictionary<string, string>
		{
			{
				"title",
				AllianceUtils.GetLocalisedRoleSingular(Role, IsFemale)
			},
			{ "name", Name }
		}, "[title] [name]");
	}

	/// <summary>
	/// An unknown role id falls back to the "None" role and logs a warning. The role is assigned
	/// through the Role property, so Changed fires only if it differs from the current role.
	/// </summary>
	public void PopulateFromTO(AllianceMemberTO to)
	{
		Name = to.name;
		AllianceRole role = Config.Shared.GetAllianceRoleConfigById(to.role);
		if (role == null)
		{
			role = Config.Shared.GetAllianceRoleConfigById("None");
			Debug.LogWarning("Role '" + to.role + "' does not exist, defaulting to id 'None' => " + role);
		}
		Role = role;
		Honor = to.honor;
		statsByTime = new StatsMap();
		if (to.stats != null)
		{
			statsByTime.PopulateFromTO(to.stats);
		}
		Flag = to.flag;
	}

	public long GetStatSum(string statName, int sumAcrossDays = 7)
	{
		return statsByTime.GetStatSum(statName, sumAcrossDays);
	}

	public void IncrementTimeStat(string statName, int amount)
	{
		statsByTime.IncrementTimeStat(statName, amount);
	}

	public bool CanKickOrChangeRole(AllianceMember target)
	{
		// Three things must hold: the target is in the same alliance, the target is not this
		// member, and the target's role is in this member's changeRoles.
		return Alliance.Id == target.Alliance.Id && target.Clide != Clide && CanKickOrChangeRole(target.Role);
	}

	public List<AllianceRole> GetChangableRolesToMember(AllianceMember target)
	{
		if (CanKickOrChangeRole(target))
		{
			// The role's own changeRoles list is returned, not a copy; a target this member cannot
			// act on gets a new empty list.
			return Role.changeRoles;
		}
		return new List<AllianceRole>();
	}

	public bool CanKickOrChangeRole(AllianceRole role)
	{
		string id = role.id;
		// Roles are matched by id, not by reference.
		return Role.changeRoles.Exists((AllianceRole r) => r.id == id);
	}

	public void OnRemoved()
	{
		// WasRemoved makes removal notify listeners at most once.
		if (!WasRemoved)
		{
			WasRemoved = true;
			OnChanged();
		}
	}

	public void OnChanged()
	{
		if (this.Changed != null)
		{
			this.Changed(this);
		}
	}
}
