/*
 * Requests the leaderboard dashboard and holds the static generators that build leaderboard pages
 * locally, which GetLeaderboardCommand also calls. CreateMockedData produces player entries and
 * CreateMockedAllianceData produces alliance entries. Both number positions from the offset and
 * derive flags from a per-process seed plus index and type. HandleMocked adds one page of Count
 * entries, three by default, for each leaderboard in the configuration.
 */
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

namespace comms
{
    class GetLeaderboardDashboardCommand : WolfServiceCommand
    {
        public int Count = 3;

        public GetLeaderboardDashboardCommand()
        {
        }

        /// <summary>
        /// Low 16 bits of the current file time, taken once when the class initialises, so
        /// generated flags and factions differ between runs but stay stable within one.
        /// </summary>
        private static int seed = (int)(System.DateTime.Now.ToFileTime() & 0xffff);

        protected override void Execute(WolfServiceReq req)
        {
            var reqData = new ReqLeaderboardDashboard();
            req.leaderboardDashboard = reqData;
        }
        public static LeaderboardDataTO CreateMockedData(LeaderboardType type, int Count, int Offset = 0)
        {
            LeaderboardDataTO leaderboardData = new LeaderboardDataTO();
            leaderboardData.myPosition = 1234;
            leaderboardData.type = type;
            // Yields no entries at all once Offset plus Count reaches 100, rather than a shorter
            // page. For example, offset 80 with count 20 returns none, while offset 60 returns
            // positions 61 to 80.
            for (int i = 0; i < Count && Offset + Count < 100; i++)
            {
                PlayerLeaderBoardItemTO item = new PlayerLeaderBoardItemTO();
                int index = Offset + i;
                item.position = index + 1;
                // Score uses the loop counter rather than the absolute index, so every page
                // restarts at 1000000, then 500000, 333333 and so on.
                item.score = 1000000/(i+1);

                int seed = GetLeaderboardDashboardCommand.seed + index + (int)type;

                item.player = new PlayerTO() {
                    alliance = new AllianceTO() {
                        id = "alliance" + index,
                        name = "Alliance " + index,
                        flag = ConfigUtils.RandomAllianceFlag(seed^seed>>12),
                        faction = Config.Shared.factionConfigs.ElementAtClamped((seed*seed)&1).id
                       },
                    profile = new ProfileTO() {
                        clide = "CLIDE" + index,
                        name = NameGen.MakeName(false),
                        flag =  ConfigUtils.RandomPersonalFlag(index),
                        faction = Config.Shared.factionConfigs.ElementAtClamped((seed*seed)&1).id
                    }
                };
                leaderboardData.items.Add(item);
            }
            return leaderboardData;
        }

        public static LeaderboardDataTO CreateMockedAllianceData(LeaderboardType type, int Count, int Offset = 0)
        {
            LeaderboardDataTO leaderboardData = new LeaderboardDataTO();
            leaderboardData.myPosition = 1234;
            leaderboardData.type = type;
            for (int i = 0; i < Count && Offset + Count < 100; i++)
            {
                int index = Offset + i;
                int seed = GetLeaderboardDashboardCommand.seed + index + (int)type;
                // Honor and wars won fall off with the loop counter like player scores, level
                // equals the loop counter, and modifyTime is the current server time.
                AllianceSearchTO item = new AllianceSearchTO() {
                    alliance = new AllianceTO() {
                        id = index.ToString(),
                        name = "Alliance " + index,
                        honor = 100000/(i+1),
                        level = i,
                        modifyTime = (ulong)ServerTime.Instance.GetCurrentTimeLong(),
                        warsWon = 87654/(i+1),
                        flag = ConfigUtils.RandomAllianceFlag(seed)
                    }
                };
                leaderboardData.allianceItems.Add(item);
            }
            return leaderboardData;
        }

        internal override void HandleMocked()
        {
            WolfServiceResp resp = new WolfServiceResp();
            resp.leaderboardDashboard = new RespLeaderboardDashboard();
            foreach (LeaderboardDashboardConfig config in Config.Shared.leaderboardConfig.leaderboards)
            {
                switch (config.type)
                {
                    case LeaderboardType.AllianceRank:
                    case LeaderboardType.AllianceWarsWon:
                        resp.leaderboardDashboard.leaderboards.Add(CreateMockedAllianceData(config.type, Count, 0));
                        break;
                    default:
                        resp.leaderboardDashboard.leaderboards.Add(CreateMockedData(config.type, Count, 0));
                        break;
                }
            }
            HandleResponse(resp);
        }
    }
}
