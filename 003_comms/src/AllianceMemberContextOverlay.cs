/*
 * Shows a context popup next to an alliance member, with their titled name and buttons to change
 * their role or kick them. Start enables those buttons only if the local player may kick or change
 * the role of that member. ChangeRoleClicked closes the popup and builds a dialog with one button
 * per role the member can be moved to. KickClicked closes the popup and hands the member to the
 * kick confirmation flow.
 */
using System.Collections.Generic;
using com.torvinex.wolf.config;
using comms;
using UnityEngine;

public class AllianceMemberContextOverlay : BaseContextMenuOverlay
{
	[SerializeField] private UILabel TitleLabel;
	[SerializeField] private GameObject Arrow;
	[SerializeField] private List<ButtonSymbol> ChangeButtons;
	
	AllianceMember member;
	
	/// <summary>
	/// The member is read here, so Set must be called before Start runs for the buttons and title
	/// to be filled in.
	/// </summary>
	protected override void Start ()
	{
		base.Start();

		if (member != null)
		{
			bool	hasChangeRoleRights = Session.Instance.Profile.AllianceMembership.CanKickOrChangeRole(member);
			
			foreach (var button in ChangeButtons)
			{
				if (button) button.Enabled = hasChangeRoleRights;
			}

			if (TitleLabel)
				TitleLabel.text = member.GetTitledName();
		}
	}

	public void Set(AllianceMember member, Transform t, Vector3 offset)
	{
		this.member = member;
		Track(t, offset);
	}
	
	/// <summary>
	/// Clamps the vertical offset to 50 below the widget height, then moves the arrow by the
	/// opposite offset. For example, with a height of 300 and an offset y of 280, the offset
	/// becomes 250 and the arrow sits at y -250.
	/// </summary>
	protected override void OnFitWithinScreenOffset(Vector3 offset)
	{
		if (BoundWidget)
		{
			var topClamper = BoundWidget.height - 50;
			if (offset.y > topClamper)
				offset.y = topClamper;
		}
		
		Arrow.transform.localPosition = -offset;
	}
	
	public void ChangeRoleClicked()
	{
		Close();
		
		var changableRoles = Session.Instance.Profile.AllianceMembership.GetChangableRolesToMember(member);

		Debug.Log(changableRoles, transform);

		var changeToActionDict = new Dictionary<string, System.Action>();

		// A null action is mapped to Cancel, so that button just dismisses the dialog.
		changeToActionDict["Cancel"] = null;

		foreach (var role in changableRoles)
		{
			if (role == member.Role) // skip, so the player can't switch to the same role
				continue;

			var displayName = AllianceUtils.GetLocalisedRoleSingular(role, member.IsFemale);

			var full = member.Members.IsRoleFullForMember(member, role);

			if (!AllianceUtils.ShouldShowRole(role, member.Alliance))
				continue;

			// Full roles are still listed, with a FULL suffix. Picking one shows a "role full"
			// message instead of sending a change command.
			if (full)
			{
				displayName += " (FULL)";
			}

			// Each loop pass declares its own role and full variables, so every button's closure
			// captures the values for its own role.
			changeToActionDict[displayName] = () =>
				{
					if (full)
					{
						BasicDialog.Show(
							new BasicDialog.DialogData("title-headline-2")
							{
								Title = Lang.Tran("role-full-title", "Role Full"),
								Headline = Lang.Tran("role-full-headline", "Sorry!"),
								Body = Lang.Tran("role-full-desc", "role", AllianceUtils.GetLocalisedRoleSingular(role, false), "[role] role is full.")
							});
					}
					else
					{
						ChangeAllianceRoleCommand.CreateAndEnqueue(member, role);
					}
				};
		}


		// show confirmation/selection dialog
		BasicDialog.Show
		(
			new BasicDialog.DialogData("title-headline-1")
			{
				Title = Lang.Tran("change-role-confirm-title", "Change Role"),
				Headline = Lang.Tran("change-role-confirm-headline", "Are you sure?"),
				Buttons = changeToActionDict,
				Body = Lang.Tran("change-role-confirm-desc", "player", member.Name, "Change role of [player]"),
			});
	}
	
	public void KickClicked()
	{
		Close();

		// do kick confirmation dialog, and actioncallback on callback
		KickAllianceMemberCommand.KickWithConfirmation(member);
	}
}
