using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;

namespace comms
{
	/// <summary>
	/// Pays premium to end the current contest stage early.
	/// </summary>
	public class PayToSkipContestCommand : WolfServiceCommand
	{
		private ContestStageBase contest;

		protected override void Execute(WolfServiceReq req)
		{
			UserProfile profile = Session.Instance.Profile;

			// Cost is recomputed at execute time from the remaining time, so it can be lower than
			// the amount checked at queue time.
			int skipWorkCost = TimeCost.GetCostForTime(contest.GetTimeToExpire());
			profile.Resources.Spend(ResourceType.Premium, skipWorkCost);
			req.payToSkipContest = new ReqPayToSkipContest
			{
				contestId = contest.Id,
				spent = new ResourceTO
				{
					amount = skipWorkCost,
					type = ResourceType.Premium,
				}
			};

			Session.Instance.Contests.ClearContest(contest.ContestTemplate.type);
		}

		/// <summary>
		/// Requirements.Act must succeed with the premium cost before the command is queued; a
		/// missing contest or id does nothing.
		/// </summary>
		public static void TryAndEnqueue(ContestTemplate template)
		{
			ContestStageBase contest = Session.Instance.Contests.Get(template.type);
			if(contest == null || string.IsNullOrEmpty(contest.Id))
			{
				return;
			}

			int skipWorkCost = TimeCost.GetCostForTime(contest.GetTimeToExpire());

			Requirements.Act(ConfigUtils.CreateResource(ResourceType.Premium, skipWorkCost), (RequirementActionResult result) =>
			{
				if (result.Success)
				{
					PayToSkipContestCommand command = new PayToSkipContestCommand { contest = contest };
					Session.Instance.Network.Enqueue(command);
				}
				else
				{
					Logger.InfoCh("UI", "Failed requirements for PayToSkipContest");
				}
			});
		}
	}
}
