/*
 * Holds the dashboard entries built from a LeaderboardsDashboardConfigTO. Each TO entry is wrapped
 * in a LeaderboardDashboardConfig that shares the same GameConfig root. The constructor fills the
 * list only when it is given a non-null TO.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
  public class LeaderboardsDashboardConfig
  {
    GameConfig root;

    public readonly List<LeaderboardDashboardConfig> leaderboards = new List<LeaderboardDashboardConfig>();
    public LeaderboardsDashboardConfigTO leaderboardsDashboardConfigTO;

    public LeaderboardsDashboardConfig(GameConfig root, LeaderboardsDashboardConfigTO leaderboardsDashboardConfigTO)
    {
      this.root = root;
      if ( leaderboardsDashboardConfigTO != null ) Populate(leaderboardsDashboardConfigTO);
    }

    public static LeaderboardsDashboardConfig CreateStub(GameConfig root, LeaderboardsDashboardConfigTO leaderboardsDashboardConfigTO)
    {
      return new LeaderboardsDashboardConfig(root, leaderboardsDashboardConfigTO);
    }

    
  public void Populate(LeaderboardsDashboardConfigTO leaderboardsDashboardConfigTO)
    {
      this.leaderboardsDashboardConfigTO = leaderboardsDashboardConfigTO;
      // Clearing first makes Populate repeatable, so a second call replaces the entries instead of
      // appending, in the TO's order. The readonly list object itself is reused, so references to
      // it stay valid.
      this.leaderboards.Clear();
      leaderboardsDashboardConfigTO.leaderboards.ForEach(value => this.leaderboards.Add(LeaderboardDashboardConfig.CreateAndPopulate(root, value)));
    }
  }
}
