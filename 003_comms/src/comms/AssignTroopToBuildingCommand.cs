/*
 * Queues a request that assigns a troop to a building, or clears the assignment when no troop is
 * given. The same change is applied to local state both when the request is built and when the
 * command is handled offline.
 */
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

namespace comms
{
    public class AssignTroopToBuildingCommand : WolfServiceCommand
    {
        private TroopAssignableBuilding building;

        private TroopTemplate troop;

        public AssignTroopToBuildingCommand()
        {
        }

        /// <summary>
        /// Always returns true once the command is queued. A null troop stands for no troop.
        /// </summary>
        public static bool Enqueue(TroopAssignableBuilding building, TroopTemplate troop = null)
        {
            var cmd = new AssignTroopToBuildingCommand
            {
                building = building,
                troop = troop
            };

            Session.Instance.Network.Enqueue(cmd);
            return true;
        }

        protected override void Execute(WolfServiceReq req)
        {
            // With a null troop, the request carries a null troopId and the building's assigned
            // troop is set to null.
            string troopId = null;

            if (troop != null)
            {
                troopId = troop.id;
            }

            req.assignTroopToBuilding = new ReqAssignTroopToBuilding
            {
                buildingId = building.Entity.Id,
                troopId = troopId
            };

            req.type = ReqRepType.AssignTroopToBuilding;

            var profile = Session.Instance.Profile;
            if (profile != null) {
                var playerTroops = profile.Troops;
                if(playerTroops != null) {
                    playerTroops.AssignTroopToBuilding(troop, building);
                }
            }

            building.SetAssignedTroop(troop);
        }
        
        /// <summary>
        /// Offline handling still applies the troop to the building, so local state shows the
        /// assignment even without a server round trip.
        /// </summary>
        internal override void HandleOffline()
        {
            base.HandleOffline();
            
            if (building != null)
            {
                building.SetAssignedTroop(troop);
            }
        }
    }   
}
