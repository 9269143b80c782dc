/*
 * Wraps a deserialized LeaderboardDashboardConfigTO and exposes its fields as read-only
 * properties. It resolves the prefab id into a UnityAsset through the shared GameConfig root.
 * LeaderboardsDashboardConfig builds one instance per entry through CreateAndPopulate. Every
 * property reads the stored TO directly, so the constructor or Populate must have set it before
 * any property is read.
 */
using ProtoBuf;

namespace com.torvinex.wolf.config
{
  public class LeaderboardDashboardConfig
  {
    GameConfig root;

    public LeaderboardDashboardConfigTO leaderboardDashboardConfigTO;

    public LeaderboardDashboardConfig(GameConfig root, LeaderboardDashboardConfigTO leaderboardDashboardConfigTO)
    {
      this.root = root;
      if ( leaderboardDashboardConfigTO != null ) Populate(leaderboardDashboardConfigTO);
    }

    public LeaderboardType type
    {
      get
      {
        return this.leaderboardDashboardConfigTO.type;
      }
    }

    public bool enabled
    {
      get
      {
        return this.leaderboardDashboardConfigTO.enabled;
      }
    }

    public UnityAsset DashboardItemPrefab
    {
      get
      {
        // Only a null id skips the lookup and returns null. Any other id is resolved through
        // root.GetUnityAssetById on every read, with no caching in this class.
        return 
          this.leaderboardDashboardConfigTO.DashboardItemPrefab == null 
            ? null 
            : this.root.GetUnityAssetById(this.leaderboardDashboardConfigTO.DashboardItemPrefab);
      }
    }

    public string title
    {
      get
      {
        return this.leaderboardDashboardConfigTO.title;
      }
    }

    public static LeaderboardDashboardConfig CreateAndPopulate(GameConfig root, LeaderboardDashboardConfigTO leaderboardDashboardConfigTO)
    {
      LeaderboardDashboardConfig result = new LeaderboardDashboardConfig(root, leaderboardDashboardConfigTO);
      result.Populate(leaderboardDashboardConfigTO);
      return result;
    }

    public void Populate(LeaderboardDashboardConfigTO leaderboardDashboardConfigTO)
    {
      this.leaderboardDashboardConfigTO = leaderboardDashboardConfigTO;
    }
  }
}
