/*
 * Declares a command whose Execute adds nothing to the outgoing request.
 */
using com.torvinex.wolf.commands;

namespace comms
{
    class ClaimChestCommand : WolfServiceCommand
    {
        public ClaimChestCommand()
        {
        }

        protected override void Execute(WolfServiceReq req)
        {
        }
    }
}
