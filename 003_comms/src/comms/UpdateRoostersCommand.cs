/*
 * Queues a set of rooster id and value pairs and, at execution, converts them into a roosters
 * request holding one RoosterDataTO per dictionary entry.
 */
using System.Collections.Generic;
using com.torvinex.wolf.commands;

namespace comms
{
    internal class UpdateRoostersCommand : WolfServiceCommand
    {
        private Dictionary<string, int> roosters;

        public UpdateRoostersCommand()
        {
        }

        public static void TryCreateAndEnqueue(Dictionary<string, int> roosters)
        {
            // A null dictionary queues nothing. An empty one still queues a request with no
            // entries.
            if (roosters == null)
            {
                return;
            }

            UpdateRoostersCommand updateRoostersCommand = new UpdateRoostersCommand
            {
                roosters = roosters,
            };
            Session.Instance.Network.Enqueue(updateRoostersCommand);
        }

        protected override void Execute(WolfServiceReq req)
        {
            ReqUpdateRoosters updateRoosterReq = new ReqUpdateRoosters();
            // Entries are added in the dictionary's enumeration order, which is not guaranteed to
            // match the order of insertion.
            foreach (KeyValuePair<string, int> roosterData in this.roosters)
            {
                com.torvinex.wolf.model.RoosterDataTO roosterdata = new com.torvinex.wolf.model.RoosterDataTO();
                roosterdata.roosterId = roosterData.Key;
                roosterdata.roosterValue = roosterData.Value;
                updateRoosterReq.roosters.Add(roosterdata);
            }

            req.updateRoosters = updateRoosterReq;
            req.type = ReqRepType.UpdateRoosters;
        }
    }
}
