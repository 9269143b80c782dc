/*
 * Queues a moderation report to the server, built in full by one of two factories. One reports a
 * player, carrying the player's clide, the chosen reason and the offending notification. The other
 * reports an alliance name, carrying the alliance id and a fixed reason. Execute just attaches the
 * prepared payload.
 */
using com.torvinex.wolf.commands;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

namespace comms
{
	public class ReportOffenceCommand : WolfServiceCommand
	{		
		private ReqReportOffence reportOffence;
		
		public static void ReportPlayer(string clide, ReportReason reason, NotificationTO srcNotification)
		{			
			var command = new ReportOffenceCommand();
			command.reportOffence = new ReqReportOffence()
			{
				clide = clide,
				reason = reason,
				reportedMessage = srcNotification
			};
			
			Session.Instance.Network.Enqueue(command);
		}
		
		public static void ReportAllianceName(string allianceId)
		{			
			var command = new ReportOffenceCommand();
			command.reportOffence = new ReqReportOffence()
			{
				allianceId = allianceId,
				reason = ReportReason.OffensiveAllianceName
			};
			Session.Instance.Network.Enqueue(command);
		}
		
		protected override void Execute(WolfServiceReq req)
		{
			req.reportOffence = this.reportOffence;
		}
	}
}
