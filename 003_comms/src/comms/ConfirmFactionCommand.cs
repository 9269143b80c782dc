/*
 * Confirms the player's faction, with an optional swap to the rival faction. CreateAndEnqueue
 * compares the chosen faction with the current one and queues the command. Execute sends the swap
 * flag, applies any swap locally and marks the choice as confirmed.
 */
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;

namespace comms
{
    class ConfirmFactionCommand : WolfServiceCommand
    {
        private bool swap;

        public ConfirmFactionCommand()
        {
        }

        /// <summary>
        /// Returns null and queues nothing when there is no profile or the player has no faction
        /// yet. Otherwise it returns the queued command.
        /// </summary>
        public static ConfirmFactionCommand CreateAndEnqueue(FactionConfig faction)
        {
            if (!Session.HasProfile)
            {
                return null;
            }

            UserProfile profile = Session.Instance.Profile;
            PlayerFaction userFaction = profile.Faction;
            if (!userFaction.HasFaction())
            {
                Logger.Error(62, "Cannot confirm faction, user has no faction");
                return null;
            }
            ConfirmFactionCommand cmd = new ConfirmFactionCommand();
            cmd.swap = userFaction.Faction != faction;
            Session.Instance.Network.Enqueue(cmd);
            return cmd;
        }

        protected override void Execute(WolfServiceReq req)
        {
            req.confirmFaction = new ReqConfirmFaction()
            {
                swap = swap
            };
            
            var profile = Session.Instance.Profile;
            // A swap moves the player to the current faction's rival and replaces the player's
            // troops with that faction's seeded troops.
            if (swap)
            {
                PlayerFaction userFaction = profile.Faction;
                userFaction.SetFaction(userFaction.Faction.rivalFaction);
                profile.Troops.SetNewTroops(userFaction.Faction.seededTroops, true);
                
            }
            
            //Set the flag so we won't see this panel again
            profile.Info.SetSwitch("faction-confirmed", true);
        }
    }
}
