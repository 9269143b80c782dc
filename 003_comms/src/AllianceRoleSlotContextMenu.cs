using com.torvinex.wolf.config;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The kingdom map menu of one role slot: the role and its description, the member holding the
/// slot (or that it is empty or locked), and for a player allowed to hand out the role: vacate a
/// filled slot (its holder goes back to the default role), or fill an empty one with a member who
/// may take the role.
/// </summary>
public class AllianceRoleSlotContextMenu : AllianceContextMenu
{
	public AllianceRolePortrait Portrait;
	public UILabel TitleLabel;
	public UILabel DescLabel;
	public UILabel HolderLabel;
	public ButtonSymbol AssignButton;
	public ButtonSymbol VacateButton;
	public ButtonSymbol CloseButton;

	private AllianceRole role;
	private AllianceMember holder;

	public void Setup(AllianceRole slotRole, int order)
	{
		role = slotRole;
		holder = null;
		Alliance alliance = Session.Instance.MyAlliance;
		AllianceMember me = Session.Instance.Profile != null ? Session.Instance.Profile.AllianceMembership : null;

		if (Portrait)
		{
			Portrait.Setup(role, order, true);
		}
		PopulateUtil.Populate(TitleLabel, AllianceUtils.GetLocalisedRoleSingular(role));
		PopulateUtil.Populate(DescLabel, role != null ? Lang.Tran(AllianceUtils.GetDescId(role, false)) : string.Empty);

		bool filled = false;
		bool open = false;
		if (alliance != null && role != null)
		{
			List<AllianceMember> holders = alliance.Members.FindByRole(role);
			filled = order < holders.Count;
			holder = filled ? holders[order] : null;
			open = !filled && Portrait != null && Portrait.CurrentState == AllianceRolePortrait.EState.Empty;
		}
		PopulateUtil.Populate(HolderLabel, holder != null ? holder.Name : Lang.Tran("alliance-role-slot-empty", "Empty"));

		bool mayAssign = me != null && role != null && me.CanKickOrChangeRole(role);
		if (VacateButton)
		{
			VacateButton.gameObject.SetActive(filled && me != null && me.CanKickOrChangeRole(holder) && holder != me);
			VacateButton.ResetOnClick(btn => Vacate());
		}
		if (AssignButton)
		{
			AssignButton.gameObject.SetActive(open && mayAssign);
			AssignButton.ResetOnClick(btn => ChooseMember());
		}
		if (CloseButton)
		{
			CloseButton.ResetOnClick(btn => Close());
		}
	}

	private void Vacate()
	{
		if (holder != null)
		{
			comms.ChangeAllianceRoleCommand.CreateAndEnqueue(holder, AllianceUtils.GetDefaultRole());
		}
		Close();
	}

	/// <summary>Offers the members this player may move into the role.</summary>
	private void ChooseMember()
	{
		Alliance alliance = Session.Instance.MyAlliance;
		AllianceMember me = Session.Instance.Profile.AllianceMembership;
		if (alliance == null || me == null)
		{
			return;
		}

		Dictionary<string, System.Action> choices = new Dictionary<string, System.Action>();
		foreach (AllianceMember member in alliance.Members.AllMembers)
		{
			AllianceMember candidate = member;
			if (candidate.Role != role && me.GetChangableRolesToMember(candidate).Contains(role) && !choices.ContainsKey(candidate.Name))
			{
				choices[candidate.Name] = () => comms.ChangeAllianceRoleCommand.CreateAndEnqueue(candidate, role);
			}
		}
		choices[Lang.Tran("cancel", "Cancel")] = null;

		BasicDialog.Show(Lang.Tran("alliance-role-assign", "name", AllianceUtils.GetLocalisedRoleSingular(role), "Who shall be [name]?"), choices);
		Close();
	}
}
