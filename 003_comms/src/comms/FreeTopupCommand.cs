/*
 * Grants a free stones top-up. Execute requests the configured stones cap as the amount, lowers
 * the profile's count of free battle-stone top-ups by one and adds the same amount to the local
 * resources.
 */
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;

namespace comms
{
    class FreeTopupCommand : WolfServiceCommand
    {
        public static void CreateAndEnqueue()
        {
            FreeTopupCommand topupCommand = new FreeTopupCommand();
            Session.Instance.Network.Enqueue(topupCommand);
        }

        protected override void Execute(WolfServiceReq req)
        {       
            req.freeTopup = new ReqFreeTopup ();
            req.freeTopup.amount = (int)Config.Shared.globals.stonesCap;
            req.freeTopup.resource = ResourceType.Stones;
           
            UserProfile profile = Session.Instance.Profile;
            profile.profileExtraTo.freeBattleStoneTopups --;
            profile.Resources.Add(req.freeTopup.resource, req.freeTopup.amount);      
        }
    }
} // namespace comms
