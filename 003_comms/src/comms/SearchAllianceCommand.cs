/*
 * Looks up alliances by search term, optionally limited to one faction. Request builds the command
 * and runs it at once with response and offline callbacks instead of queueing it. Execute fills
 * the find request. HandleMocked fabricates thirty results and passes them to HandleResponse.
 */
using System;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.model;

namespace comms
{
    public class SearchAllianceCommand : WolfServiceCommand
    {
        private string searchTerm;
        private com.torvinex.wolf.config.FactionConfig faction;

        // for deserializing
        public SearchAllianceCommand()
        {
        }

        public static void Request(string searchTerm, Action<WolfServiceResp> onResponse, Action onOffline, com.torvinex.wolf.config.FactionConfig faction)
        {
            var cmd = new SearchAllianceCommand()
            {
                searchTerm = searchTerm,
                faction = faction
            };
            // Runs right away rather than through the network queue, so the caller's callbacks
            // receive either the result or the offline notice.
            cmd.Execute(onResponse, onOffline);
        }

        override protected void Execute(WolfServiceReq req)
        {
            req.findAlliance = new ReqFindAlliance()
            {
                searchTerm = searchTerm
            };
            // A null faction leaves factionId unset, so no faction filter is sent.
            if (faction != null)
            {
                req.findAlliance.factionId = faction.id;
            }
        }

        internal override void HandleMocked()
        {
            var response = new WolfServiceResp();
            response.findAlliance = new RespFindAlliance();
            // Builds fake entries from the term. With "abc" the ids run "0" to "29", the names
            // "abc0" to "abc29", and the level equals i. Honor is 100000/(i+1) by integer
            // division: 100000, 50000, and so on down to 3333 for the last entry.
            for (int i = 0; i < 30; i++)
            {
                var searchTo = new AllianceSearchTO()
                {
                    alliance = new AllianceTO()
                    {
                        id = i.ToString(),
                        name = this.searchTerm + i,
                        honor = 100000 / (i + 1),
                        level = i
                    }
                };

                response.findAlliance.allianceSearch.Add(searchTo);
            }

            HandleResponse(response);
        }
    }
}
