/*
 * Queues a list of switch names and copies them into the switches request when the command
 * executes, returning the command to the caller.
 */
using System.Collections.Generic;
using com.torvinex.wolf.commands;

namespace comms
{
    internal class UpdateSwitchesCommand : WolfServiceCommand
    {
        private IEnumerable<string> switches;

        public UpdateSwitchesCommand()
        { }

        public static UpdateSwitchesCommand CreateAndEnqueue(IEnumerable<string> switches)
        {
            UpdateSwitchesCommand command = new UpdateSwitchesCommand
            {
                switches = switches
            };
            Session.Instance.Network.Enqueue(command);

            return command;
        }

        protected override void Execute(WolfServiceReq req)
        {
            req.updateSwitches = new ReqUpdateSwitches();
            // The enumerable is walked here, not at creation, so changes made to it before
            // execution are what gets sent.
            req.updateSwitches.switches.AddRange(switches);
        }
    }
}
