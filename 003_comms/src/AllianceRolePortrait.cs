/*
 * Shows one seat of an alliance role, given by role and zero-based order, as locked, empty, or
 * filled by a member. Start subscribes to member, project and membership change events, and
 * OnDestroy removes those handlers. With autoTracking set, the role is read from config and drawn
 * at Start. Each event redraws through Setup, which can notify OnRefresh listeners. A locked seat
 * names the alliance project that would unlock it.
 */
using System;
using UnityEngine;

using com.torvinex.wolf.config;
using System.Linq;
using System.Collections.Generic;

public class AllianceRolePortrait : MonoBehaviour
{
	/// <summary>
	/// Raised after Setup whenever callOnRefresh is true; Refresh always passes true.
	/// </summary>
	public System.Action OnRefresh;
	
	[SerializeField]
	public AllianceRoleReference role;
	[SerializeField]
	public int order;
	[SerializeField]
	public bool autoTracking;
	
	[SerializeField]
	UIWidget[] recolorObjects;
	
	[SerializeField, Header("Locked")]
	GameObject lockedNode;
	[SerializeField]
	UILabel lockedRequirementLabel;
	
	[SerializeField, Header("Empty")]
	GameObject emptyNode;

	[SerializeField, Header("Filled")]
	GameObject filledNode;
	[SerializeField]
	AllianceMemberPortrait filledPortrait;
	
	public AllianceRole Role { get; private set; }
	public EState CurrentState { get; private set; }
	public AllianceMember CurrentMember { get; private set; }

	void Start ()
	{
		if(Session.HasProfile && Session.Instance.Profile.Alliance != null) {
			Session.Instance.Profile.Alliance.Members.Changed += Refresh;
			Session.Instance.Profile.Alliance.Projects.ProjectsUpdated += Refresh;
			Session.Instance.Profile.AllianceMembershipChanged += Refresh;
		}
		if(autoTracking) {
			Role = Config.Shared.GetAllianceRoleConfigById(role.id);
			Refresh();
		}
	}
	
	void Refresh()
	{
		// Unity's overloaded null check makes a destroyed component ignore events that arrive
		// late.
		if(this != null && this.gameObject != null) {
			Setup(Role, order, true);
		}
	}
	
	void OnDestroy()
	{
		if(Session.HasProfile && Session.Instance.Profile.Alliance != null) {
            Session.Instance.Profile.Alliance.Members.Changed -= Refresh;
			Session.Instance.Profile.Alliance.Projects.ProjectsUpdated -= Refresh;
			Session.Instance.Profile.AllianceMembershipChanged -= Refresh;
		}
	}
	
	public void Setup(AllianceRole role, int order, bool callOnRefresh)
	{
		SetupInner(role, order);
		
		if(callOnRefresh && OnRefresh != null) {
			OnRefresh();
		}
	}
	
	void SetupInner(AllianceRole role, int order)
	{
		if (role == null) {
			return;
		}
		
		Role = role;
		this.order = order;
		// State is reset first, so an early return leaves all three nodes hidden and no member
		// set.
		CurrentMember = null;

		GameObjectUtils.SetActiveIfExists(lockedNode, false);
		GameObjectUtils.SetActiveIfExists(emptyNode, false);
		GameObjectUtils.SetActiveIfExists(filledNode, false);
		
		// Without a profile it returns here and CurrentState keeps its previous value.
		if (!Session.HasProfile) {
			return;
		}
		
		CurrentState = EState.Locked;
		
		var alliance = Session.Instance.Profile.Alliance;

		if (alliance == null) {
			gameObject.SetActive(false);
			return;
		}

		if(recolorObjects != null) {
			var color = ConfigUtils.GetRoleColor(role);
			// The role colour is nullable and is applied only when it holds a value.
			if(color != null && color.HasValue) {
				foreach(var recolor in recolorObjects) {
					recolor.color = color.Value;
				}
			}
		}

		// Seats for the default role equal the alliance's maximum member count; other roles use
		// their per-role maximum, truncated to int.
		int currentAllocated = (int) ((role == Config.Shared.globals.allianceDefaultRole) ? alliance.Members.GetMaxMemberCount() : alliance.Members.GetMaxRoleCount(role));
		// Only the first seat past the cap shows as locked with its requirement; later seats are
		// hidden. With 3 seats allocated, order 3 is locked and order 4 is hidden.
		if(order >= currentAllocated) {
			if(order - currentAllocated >= 1) {
				gameObject.SetActive(false);
			} else {
				GameObjectUtils.SetActiveIfExists (lockedNode, true);
				if(lockedRequirementLabel != null) {
					lockedRequirementLabel.text = GetRoleRequirementMessage (alliance, role, order);
				}
				CurrentState = EState.Locked;
			}
			return;
		}

		var members = alliance.Members.FindByRole(role);
		// The seat is within the cap but no member fills this index, so it shows as empty.
		if(order >= members.Count) {
			GameObjectUtils.SetActiveIfExists (emptyNode, true);
			CurrentState = EState.Empty;
			return;
		}

		CurrentMember = members[order];
		GameObjectUtils.SetActiveIfExists (filledNode, true);
		if(filledPortrait != null) {
			filledPortrait.Setup (CurrentMember, false);
		}
		CurrentState = EState.Filled;
	}

	static string GetRoleRequirementMessage(Alliance alliance, AllianceRole role, int order)
	{
		string roleRequirementMessage = string.Empty;
		// Picks the smallest perk of this role's modifier type that lifts the cap above its
		// current value. With maxLimit 2, a cap of 3 and perk values 1, 2 and 3, 1+2 is not above
		// 3 but 2+2 is, so the perk worth 2 is chosen. The first project granting that perk and
		// not marked hidden is then named.
		int currentCap = (int)alliance.Members.GetMaxRoleCount(role );
		var perks = Config.Shared.perks.ToList().FindAll ((p) => {
			return p.ValueModifierPerk != null && role.perkModifierType == p.ValueModifierPerk.perkType;
		});
		// The comparer casts the difference to int, so values less than 1 apart compare as equal.
		perks.Sort ((l, r) => (int)(l.ValueModifierPerk.value - r.ValueModifierPerk.value));

		var requiredPerk = perks.Find ((p) => p.ValueModifierPerk.value + (float)role.maxLimit > currentCap);
		var requiredProject = Config.Shared.allianceProjects.ToList().Find(proj => proj.perks.Any(perk => perk == requiredPerk) && !proj.allianceProjectTemplateTO.extensions.Any ( e => e.key == "hidden" && e.value == "true" ));

		if(requiredProject != null) {
			// A project above level 1 asks for an upgrade; a level-1 project asks for it to be
			// built.
			if(requiredProject.level > 1) {
				var langValues = new Dictionary<string, string>() {
					{"ProjectName", Lang.Tran(requiredProject.name)},
					{"ProjectLevel", requiredProject.level.ToString()}
				};
				roleRequirementMessage = Lang.Tran ("KingdomRoleUnlockDesc", langValues, "Upgrade your Kingdom’s [ProjectName] to Level [ProjectLevel] to unlock.");
			} else {
				roleRequirementMessage = Lang.Tran ("KingdomRoleNewUnlockDesc", "ProjectName", Lang.Tran(requiredProject.name), "Build a [ProjectName] to unlock.");
			}
		}

		// Returns an empty string when no project grants the needed perk.
		return roleRequirementMessage;
	}
	
	public enum EState
	{
		Locked,
		Empty,
		Filled
	}
}
