/*
 * Settles honour for an elite mode stage the player has moved on from and reports that stage to
 * the server. The two stages are captured at enqueue time, and Execute reads the profile from the
 * session and builds the request from the previous stage's contest and stage ids.
 */
using com.torvinex.wolf.commands;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

namespace comms
{
	class ReconcileEliteStageCommand : WolfServiceCommand
	{
		private EliteModeStage previousStage;
		private EliteModeStage currentStage;
		
		public static void CreateAndEnqueue(EliteModeStage previousStage, EliteModeStage currentStage)
		{
			var command = new ReconcileEliteStageCommand();
			command.previousStage = previousStage;
			command.currentStage = currentStage;
			Session.Instance.Network.Enqueue(command);
		}
		
		protected override void Execute(WolfServiceReq req)
		{
			var profile = Session.Instance.Profile;

			// Both branches add the previous stage template's postHonourAdjust to Honour, whatever
			// kind of stage the current one is.
			if (currentStage is EliteModeInProgress)
			{
				// revert honour with current stage because it is in progress
				profile.Resources.Add(ResourceType.Honour, previousStage.StageTemplate.postHonourAdjust);
			}
			else
			{
				//current stage should be a win or lose state
				profile.Resources.Add(ResourceType.Honour, previousStage.StageTemplate.postHonourAdjust);
			}
			req.reconcileEliteStage = new ReqReconcileEliteStage()
			{
				contestId = previousStage.ContestTemplate.id,
				stageId = previousStage.StageTemplate.id
			};
		}
	}
}
