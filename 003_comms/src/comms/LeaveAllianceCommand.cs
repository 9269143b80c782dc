using System.Collections.Generic;
using com.torvinex.wolf.commands;

namespace comms
{
	/// <summary>
	/// Leaves the current alliance; a creator with other members must pick a successor first.
	/// </summary>
	public class LeaveAllianceCommand : WolfServiceCommand
	{
		private string allianceId;
		private string allianceName;
		private string successorKing;
		
		/// <summary>
		/// The instantiation function to use when creating a new instance of this class.
		/// </summary>
		public LeaveAllianceCommand() { }

		public static UnityEngine.Coroutine StartDepartureSequence()
		{
			LeaveAllianceCommand command = new LeaveAllianceCommand();
			return Session.Instance.StartCoroutine(command.DepartureSequence());
		}

		/// <summary>
		/// The command is only queued at the end of a path; closing the successor list without a
		/// choice queues nothing.
		/// </summary>
		private System.Collections.IEnumerator DepartureSequence()
		{
			UserProfile profile = UserProfile.Current;
			// Not in an alliance: nothing to do.
			if(profile.AllianceMembership == null)
				yield break;


			if(profile.AllianceMembership.Role == AllianceUtils.GetCreatorRole())
			{
				// King needs to promote a new king
				AllianceMembers members = profile.AllianceMembership.Members;
				// Members must be loaded to offer successors; both success and failure callbacks
				// end the wait, so a failed load continues with whatever list exists.
				if(members.Loaded == false)
                {
					Transition.Lock transition = Transition.Show(TransitionType.QuickLoad);
					bool loaded = false;
					members.Load(() => { loaded = true; }, () => { loaded = true; });
					while(loaded == false) yield return null; 
					transition.Release();
				}

				List<AllianceMember> otherMembers = members.AllMembers.FindAll((member) => { return member.Clide != profile.Clide; });
				// Only the leaving player remains, so the alliance disbands and no successor is
				// needed.
				if(otherMembers.Count > 0)
                {
					BasicDialog dialog = BasicDialog.Show(new BasicDialog.DialogData("title-headline-2")
					{
						Title = Lang.Tran("alliance-kingleave-title", "Abdicate Crown"),
						Headline = Lang.Tran("alliance-kingleave-headline", "Are you sure?"),
						Body = Lang.Tran("alliance-kingleave-desc")
					});
					while(dialog.IsClosed == false)
                        yield return null;

					SingleLeaderboardDialog leaderboard = SingleLeaderboardDialog.Show();
					// Picking an entry records the successor and queues this same instance.
					leaderboard.SetMembersLeaderboard(otherMembers, (leaderboardItem) => { leaderboard.Close(); AllianceMember member = leaderboardItem.allianceMember; this.successorKing = member.Clide;  Session.Instance.Network.Enqueue(this); });
					while(leaderboard.IsClosed == false)
						yield return null;
				}
                else
                {
					// Alliance will disband, go for it
					Session.Instance.Network.Enqueue(this); 
				}
			}
            else
            {
				Session.Instance.Network.Enqueue(this);
			}
		}

		#region implemented abstract members of WolfServiceCommand

		protected override void Execute(WolfServiceReq req)
		{
			// Id and name are saved before membership is cleared so analytics can still report
			// them after the response.
			Session.Instance.Chat.ClearAllianceChats();

			if (Session.Instance.MyAlliance != null)
			{
				allianceId = Session.Instance.MyAlliance.Id;
				allianceName = Session.Instance.MyAlliance.Name;
			}
			
			req.leaveAlliance = new ReqLeaveAlliance();
			// newKing is sent only when a successor was chosen.
			if (!string.IsNullOrEmpty(successorKing))
			{
				req.leaveAlliance.newKing = successorKing;
			}

			UserProfile profile = Session.Instance.Profile;
			if (profile != null)
			{
				profile.AllianceMembership = null;
			}

		}

		internal override void HandleResponse(WolfServiceResp resp)
		{
			// Analytics fire only on success; local membership was already cleared in Execute
			// regardless.
			base.HandleResponse(resp);
			if (resp.status == com.torvinex.wolf.commands.RespStatus.OK)
			{
				// Analytics
				Dictionary<string, string> analyticsParameters = new Dictionary<string, string>();
				analyticsParameters["alliance_id"] = allianceId;
				analyticsParameters["alliance_name"] = allianceName;

				Analytics.TrackEvent("alliance.leave", analyticsParameters);
			}
		}

		#endregion
	}
}
