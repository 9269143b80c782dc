/*
 * Requests one page of a leaderboard by type, offset and count. HandleMocked builds the page
 * locally with the dashboard command's generators: the alliance generator for alliance rank and
 * wars won, and the player generator for every other type.
 */
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

namespace comms
{
    class GetLeaderboardCommand : WolfServiceCommand
    {
        public LeaderboardType Type;
        public int Offset;
        /// <summary>
        /// Defaults to 20 entries; zero or a negative count leaves the request's count unset.
        /// </summary>
        public int Count = 20;

        public GetLeaderboardCommand()
        {
        }

        protected override void Execute(WolfServiceReq req)
        {
            var reqData = new ReqLeaderboard();
            reqData.type = Type;
            reqData.offset = Offset;
            if (Count > 0)
            {
                reqData.count = Count;
            }
            req.leaderboard = reqData;  
        }

        internal override void HandleMocked()
        {
            WolfServiceResp resp = new WolfServiceResp();
            resp.leaderboard = new RespLeaderboard();

            switch (Type)
            {
                case LeaderboardType.AllianceRank:
                case LeaderboardType.AllianceWarsWon:
                    resp.leaderboard.leaderboard = GetLeaderboardDashboardCommand.CreateMockedAllianceData(Type, Count, Offset);
                    break;
                default:
                    resp.leaderboard.leaderboard = GetLeaderboardDashboardCommand.CreateMockedData(Type, Count, Offset);
                    break;
            }
            HandleResponse(resp);            
        }
    }
}
