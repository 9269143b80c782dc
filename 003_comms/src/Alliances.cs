using System.Collections.Generic;
using com.torvinex.wolf.model;

/// <summary>
/// The session's store of alliances by id, so every screen that shows an alliance (the player's
/// own, leaderboards, replays, wars) shares one Alliance object per alliance.
/// </summary>
public class Alliances
{
    private readonly Dictionary<string, Alliance> byId = new Dictionary<string, Alliance>();

    public Alliance GetOrCreate(string allianceId, string allianceName)
    {
        Alliance alliance;
        if (!byId.TryGetValue(allianceId, out alliance))
        {
            alliance = new Alliance(allianceId, allianceName);
            byId[allianceId] = alliance;
        }
        return alliance;
    }

    /// <summary>
    /// With loadMyMemberStats, the player's own alliance also loads its member list (the members'
    /// stats) if it has not been loaded yet.
    /// </summary>
    public Alliance PopulateFromTO(AllianceTO to, bool loadMyMemberStats = false)
    {
        Alliance alliance = GetOrCreate(to.id, to.name);
        alliance.PopulateFromTO(to);

        if (loadMyMemberStats && alliance == Session.Instance.MyAlliance && !alliance.Members.Loaded)
        {
            alliance.Members.Load(null);
        }
        return alliance;
    }
}
