using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace comms
{
	/// <summary>
	/// Kick alliance member command.
	/// </summary>
	public class KickAllianceMemberCommand : WolfServiceCommand
	{
		private AllianceMember member;
		private string comment;

		/// <summary>
		/// The instantiation function to use when creating a new instance of this class.
		/// </summary>
		public KickAllianceMemberCommand() { }

		/// <summary>
		/// Shows a comment dialog; finished gets true only when the kick is submitted and queued.
		/// </summary>
		public static void KickWithConfirmation(AllianceMember member, Action<bool> finished = null)
		{
			MessageEntryDialog dialog  = MessageEntryDialog.Show(
				string.Empty, // No title
				Lang.Tran("alliance-kick-confirm", "playerName", member.Name, "Kick [playerName]"),
				Lang.Tran("alliance-kick-cta", "Kick"),
				(MessageEntryDialog obj) =>
				{
					if (obj.Submitted)
					{
						CreateAndEnqueue(member, obj.InputValue);
						if (finished != null)
						{
							finished(true);
						}
					}
					else
					{
						if (finished != null)
						{
							finished(false);
						}
					}
				}
			);
			// The dialog may not have been created, so limits are applied only when it exists.
			if (dialog)
			{
				dialog.MinLength = 0; // Comments are optional
				// An empty comment is accepted; the upper bound comes from config.
				dialog.MaxLength = (int)Config.Globals.maxKickMemberCommentLength;
			}
		}

		/// <summary>
		/// The member is removed locally at execute time, before the server confirms.
		/// </summary>
		public static void CreateAndEnqueue(AllianceMember memberToKick, string comment = null)
		{
			KickAllianceMemberCommand command = new KickAllianceMemberCommand 
			{ 
				member = memberToKick,
				comment = comment
			};
			Debug.Log("KickAllianceMemberCommand " + memberToKick.Name + " => " + comment);
			Session.Instance.Network.Enqueue(command);
		}

		#region implemented abstract members of WolfServiceCommand
		protected override void Execute(WolfServiceReq req)
		{
			req.kickMember = new ReqKickMember
			{
				clide = member.Clide,
				comment = comment
			};
			// Removes the member from its own member list immediately, so the UI updates without
			// waiting for the response.
			member.Members.Remove(member);
		}

        internal override void HandleMocked()
        {
            base.HandleMocked();

            // In mocked mode a KICKED notification is built locally to stand in for the server's.
            UserProfile currentUserProfile = Session.Instance.Profile;
            Alliance alliance = Session.Instance.Profile.Alliance;

	        NotificationTO ntoAlliance = new NotificationTO
	        {
		        id = DateTime.UtcNow.Ticks.ToString(),
		        type = NotificationType.AllianceMembership,
		        membership = new AllianceMembershipRequestTO
		        {
			        status = AllianceMembershipRequestTO.AllianceMembershipStatus.Kicked,
			        allianceId = alliance.Id,
			        allianceName = alliance.Name,
			        alliancePlayerName = currentUserProfile.Name,
			        alliancePlayerRole = AllianceUtils.GetRoleId(currentUserProfile.AllianceMembership.Role),
			        playerName = member.Name,
			        clide = member.Clide,
			        role = AllianceUtils.GetRoleId(member.Role),
			        comment = comment
		        }
	        };
			Session.Instance.Notifications.Add(ntoAlliance, NotificationPeriod.Live);
        }

        internal override void HandleResponse(WolfServiceResp resp)
		{
			if (resp.kickMember != null)
			{
				// On failure the error is shown and base handling is skipped; the member stays
				// removed locally.
				if (resp.kickMember.status == RespKickMember.KickStatus.Ok)
				{
					// Analytics
					Dictionary<string, string> analyticsParameters = new Dictionary<string, string>();
					analyticsParameters["target_clide"] = member.Clide;

					Analytics.TrackEvent("alliance.kick", analyticsParameters);
				}
				else
				{
					App.Instance.Errors.Throw(new ErrorIncident(ErrorIncident.Severity.Message, null, "Error kicking " + member.Name));
					return;
				}
			}
			base.HandleResponse(resp);
		}

		#endregion
	}
}
