/*
 * Queues the last battle setup. The setup object is held by reference and placed unchanged into
 * the request when the command executes, and the created command is returned to the caller.
 */
using com.torvinex.wolf.commands;
using com.torvinex.wolf.model;

namespace comms
{
    internal class UpdatePreviousBattleSetupCommand : WolfServiceCommand
    {
        private BattleSetupTO battleSetup;

        public UpdatePreviousBattleSetupCommand()
        { }

        public static UpdatePreviousBattleSetupCommand CreateAndEnqueue(BattleSetupTO battleSetup)
        {
            UpdatePreviousBattleSetupCommand command = new UpdatePreviousBattleSetupCommand
            {
                battleSetup = battleSetup
            };
            Session.Instance.Network.Enqueue(command);

            return command;
        }

        protected override void Execute(WolfServiceReq req)
        {
            req.updatePreviousBattleSetup = new ReqUpdatePreviousBattleSetup
            {
                battleSetup = battleSetup
            };
        }
    }
}
