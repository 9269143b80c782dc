/*
 * Records the player's faction choice. The command is queued, and when Execute builds the request
 * it also sets the faction on the local profile and replaces the troops with the faction's seeded
 * troops.
 */
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;

namespace comms
{
    class SelectFactionCommand : WolfServiceCommand
    {
        public FactionConfig faction;

        // for deserializing
        public SelectFactionCommand()
        {
        }

        public static SelectFactionCommand CreateAndEnqueue(FactionConfig faction)
        {
            var cmd = new SelectFactionCommand()
            {
                faction = faction
            };

            Session.Instance.Network.Enqueue(cmd);
            // The created command is returned to the caller.
            return cmd;
        }

        override protected void Execute(WolfServiceReq req)
        {
            req.selectFaction = new ReqSelectFaction()
            {
                faction = faction.id
            };
            UserProfile profile = Session.Instance.Profile;

            // Local state changes only when Execute runs, not when the command is queued.
            profile.Faction.SetFaction(faction);
            profile.Troops.SetNewTroops(faction.seededTroops, true);
        }
    }
}
