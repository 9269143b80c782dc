/*
 * Fetches war progress. Execute attaches an empty request section. HandleResponse pushes any
 * returned progress into the session's war contest, when contests exist, before the base handling
 * passes the response on. AddFakePlayers appends generated player progress entries to a list and
 * returns their point total.
 */
using System;
using System.Collections.Generic;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.model;

namespace comms
{
    public class GetWarProgressCommand : WolfServiceCommand
    {
        public string Clide;

        public GetWarProgressCommand()
        {
        }

        protected override void Execute(WolfServiceReq req)
        {
            req.getWarProgress = new ReqGetWarProgress();
        }

        internal override void HandleResponse(WolfServiceResp resp)
        {
            // The war the player's alliance is in takes the progress before the caller hears of it.
            if (resp.getWarProgress != null && Session.Instance.Contests != null)
            {
                Session.Instance.Contests.War.UpdateProgress(resp.getWarProgress.warProgress);
            }
            base.HandleResponse(resp);
        }

        /// <summary>
        /// The first clide is the bare prefix and later ones add the index. Losses alternate 0 and
        /// 1, morale is 3 minus losses, wins cycle 0 to 6 and points are twice the wins. The return
        /// is the sum of points; for example, count 3 gives wins 0, 1, 2 and returns 6.
        /// </summary>
        private int AddFakePlayers(List<WarPlayerProgressTO> players, bool friendly, int count)
        {
            string prefix = friendly ? "myfriend" : "myenemy";
            int wins = 0;
            for (int i = 0; i < count; i++)
            {
                int losses = i % 2;
                int winning = i % 7;
                wins += winning * 2;
                players.Add(new WarPlayerProgressTO()
                {
                    clide = prefix + (i == 0 ? String.Empty : i.ToString()), 
                    losses = losses, 
                    wins = winning, 
                    morale = 3 - losses, 
                    points = winning * 2,
                    name = (friendly ? "Friend " : "Rival ") + i
                });
            }
            return wins;
        }
    }
}
