using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;

namespace comms
{
    /// <summary>
    /// Sends a nudge for one contest stage; no local state changes.
    /// </summary>
    internal class NudgeContestCommand : WolfServiceCommand
    {
        // [Data] Contest stage and args required for the command:
        private ContestTemplate contestTemplate;
        private ContestStage stage;
        private string contestId;

        /// <summary>
        /// The instantiation function to use when creating a new instance of this class.
        /// </summary>
        public NudgeContestCommand() { }

        /// <summary>
        /// Template and stage must be non-null; their ids are read only at execute time.
        /// </summary>
        public static void CreateAndEnqueue(string contestId, ContestTemplate contestTemplate, ContestStage stage)
        {
            NudgeContestCommand command = new NudgeContestCommand { contestId = contestId, contestTemplate = contestTemplate, stage = stage };
            Session.Instance.Network.Enqueue(command);
        }

        #region implemented abstract members of WolfServiceCommand
        protected override void Execute(WolfServiceReq req)
        {
            req.nudgeContest = new ReqNudgeContest
            {
                contestTemplateId = contestTemplate.id,
                contestId = contestId,
                stageId = stage.id
            };
        }
        #endregion
    }
}
