/*
 * Runs the interactive flow for asking to join an alliance, then sends the membership request and
 * shows the outcome. The coroutine may first collect a comment and may make the player leave their
 * current alliance, then executes the command and waits for the reply before reacting. Execute
 * reads the alliance and the comment the coroutine stored, so it must run after both are set.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

namespace comms
{
	public class RequestJoinAllianceCommand : WolfServiceCommand
	{
		private Alliance alliance;
		private string message;
		
		public static Coroutine StartCoroutine(Alliance alliance)
		{
			var command = new RequestJoinAllianceCommand();
			command.alliance = alliance;
			return Session.Instance.StartCoroutine(command.RequestJoinCoroutine());
		}
		
		internal override bool isRPC{
			get { return true; }
		}
		
		private IEnumerator RequestJoinCoroutine()
		{
			var langDict = new Dictionary<string, string>()
			{
				{ "alliance", alliance.Name }
			};
		
			// Reset on each run, so open alliances, which skip the dialog, send an empty comment.
			message = "";
			if(alliance.Info.Type != AllianceTO.AllianceType.Open)
			{
				var dialog = MessageEntryDialog.Show(Lang.Tran("alliance-joinmsg-title", langDict, "Join"),
				                                     Lang.Tran("alliance-joinmsg-desc", langDict, "Give a message to [alliance]"),
				                                     Lang.Tran("alliance-joinmsg-send", langDict, "Send"));
				
				// An empty message is allowed, and the upper bound comes from the global config.
				dialog.MinLength = 0;
				dialog.MaxLength = (int)Config.Globals.maxRequestMembershipCommentLength;

				while (!dialog.IsClosed) yield return null;
				message = dialog.InputValue;
				
				// Player closed the dialog, don't request join
				if (!dialog.Submitted)
					yield break;
			}
			
			// Leave current alliance and join this one
            if(Session.Instance.MyAlliance != null)
            {
                // The player may cancel the departure sequence, so membership is checked again
                // afterwards to find out.
                yield return LeaveAllianceCommand.StartDepartureSequence();
                
                // Player canceled the departure, don't request join
                if(Session.Instance.MyAlliance != null)
                    yield break;
            }
			
			var transition = Transition.Show(TransitionType.QuickLoad);
			WolfServiceResult result = new WolfServiceResult();
			// The transition covers only the round trip and is released before any toast or dialog
			// appears.
			yield return Session.Instance.StartCoroutine(Execute(result));
			transition.Release();
			
			// Response
			if(result.Response != null)
			{
				var allianceResp = result.Response != null ? result.Response.requestMembership : null;
				// Only the Ok status records a pending membership request on the profile, while
				// Full and any other status leave the profile unchanged.
				if(allianceResp != null && allianceResp.status == RespRequestMembership.RequestMembershipStatus.Ok)
				{
					AlertToast.AddToRootUI(Lang.Tran("alliance-join-sent", langDict, "Request to join kingdom has been sent."), 10);
					
					Session.Instance.Profile.MembershipRequest = new AllianceMembershipRequestTO()
					{
						allianceId = alliance.Id,
						allianceName = alliance.Name,
						status = AllianceMembershipRequestTO.AllianceMembershipStatus.Requested,
						clide = Session.Instance.Profile.Clide
					};
				}
				else if(allianceResp != null && allianceResp.status == RespRequestMembership.RequestMembershipStatus.Full)
				{
					AlertToast.AddToRootUI(Lang.Tran("alliance-join-full", langDict, "There was a problem requesting to join this kingdom. Kingdom is at max capacity"), 10);
				}
				else
				{
					AlertToast.AddToRootUI(Lang.Tran("alliance-join-fail", langDict, "There was a problem requesting to join this kingdom"), 10);
				}
			}
			else
			{
				// A null response is treated as being offline.
				OfflineUtils.ShowOfflineDialog();
			}
		}
		
		protected override void Execute(WolfServiceReq req)
		{
			req.requestMembership = new ReqRequestMembership()
			{
				allianceId = alliance.Id,
				comment = message
			};
		}
	}
}
