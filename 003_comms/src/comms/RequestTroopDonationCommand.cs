/*
 * Drives a request for troop donations from the player's alliance. ShowPromptAndSend checks that a
 * request is allowed, lets the player pay to skip a running cooldown, and then shows a message
 * dialog whose submit queues the command. When Execute runs, it spends the skip cost from the
 * profile if the cooldown is still running, and it stamps the request time.
 */
using com.torvinex.wolf.commands;
using com.torvinex.wolf.model;
using UnityEngine;

namespace comms
{
	public class RequestTroopDonationCommand : WolfServiceCommand
	{
		public static void ShowPromptAndSend()
		{
			var profile = UserProfile.Current;
			string canError = profile.DonatedTroops.GetRequestErrorMessage();
			// A non-empty error message blocks the request and is shown as the dialog body.
			if (!string.IsNullOrEmpty(canError))
			{
				BasicDialog.Show(new BasicDialog.DialogData("title-headline-2")
				{
					Title = Lang.Tran("alliportal-noportal-title", "Donation Portal"),
					Headline = Lang.Tran("alliportal-noportal-headline", "Sorry!"),
					Body = canError
				});
				return;
			}
			
			if (profile.DonatedTroops.GetRequestCoolDownLeft().TotalSeconds > 0)
			{
				Requirements.Act(profile.DonatedTroops.CostToSkip, result =>
				{
					if (result.Success)
						PromptAndSend();
				});
			}
			else
				PromptAndSend();
		}
		
		private static void PromptAndSend()
		{
			var dialog = MessageEntryDialog.Show(
				Lang.Tran("alliportal-request-title", "Request"), 
				Lang.Tran("alliportal-request-desc", "Leave a short message to let your fellow members know what kind of troops you would like donated."), 
				Lang.Tran("alliportal-request-cta", "REQUEST TROOPS"), 
				d =>
				{
					if (d.Submitted)
						CreateAndEnqueue(DeviceSettings.TroopRequestMessage = d.InputValue);
				});
			if (dialog)
			{
				dialog.MinLength = 0;
				dialog.MaxLength = (int)Config.Globals.maxRequestTroopDonationCommentLength;
				string input = "";
				if (string.IsNullOrEmpty(input))
					input = Lang.Tran("alliportal-req-default-input", "Please donate some troops!");
				else
					input = CharUtils.RemoveUtf16(input);
				dialog.InputValue = input;
			}
		}
		
		private string comment;
		
		private static void CreateAndEnqueue(string comment = null)
		{
			// Drops calls made within five seconds of the last request, on either side of it. With
			// the last request at 100 s and now at 103 s, the spacing is -3 s, its absolute value
			// is 3, and the call is ignored.
			var spacing = UserProfile.Current.DonatedTroops.LastRequestTime - ServerTime.Instance.GetCurrentTime();
			if (Mathf.Abs((float)spacing.TotalSeconds) < 5)
			{
				Debug.LogWarning("Ignored RequestTroopDonationCommand because it was called recently. (avoids UI lag double click)");
				return;
			}
			
			var inst = new RequestTroopDonationCommand() { comment = comment };
			Session.Instance.Network.Enqueue(inst);
		}
		
		protected override void Execute(WolfServiceReq req)
		{
			var profile = UserProfile.Current;
			var cdLeft = profile.DonatedTroops.GetRequestCoolDownLeft();
			com.torvinex.wolf.config.ResourceTO spent = null;
			
			// Bypass CD using fat
			if (cdLeft.TotalSeconds > 0)
			{
				var costToSkip = profile.DonatedTroops.CostToSkip;
				spent = costToSkip.resourceTO;
				profile.Resources.Spend(costToSkip);
			}
			
			// Set at send time, which also arms the five-second guard in CreateAndEnqueue.
			profile.DonatedTroops.LastRequestTime = ServerTime.Instance.GetCurrentTime();
			req.requestTroopDonation = new ReqRequestTroopDonation() { comment = comment, spent = spent };
		}
	}
}
