/*
 * Provides the alliance member tab. It loads everything in a single request, taking Members from
 * the caller, from the player's alliance if those members are already loaded, or by loading that
 * alliance's members. The members are sorted by honour before being delivered.
 */
using System.Collections.Generic;
using comms;

internal class MemberLeaderboardLoader : LeaderboardLoader<AllianceMember>
{
    public List<AllianceMember> Members;
    bool alreadySent;

    public override string trackingTag { get { return "leaderboard_member_tab"; } }

    protected override void SendNextRequest(int offset)
    {
        // Only the first call does anything, and the offset is ignored because all members arrive
        // in one batch.
        if (alreadySent) { return; }
        alreadySent = true;
        Alliance myAlliance = Session.Instance.MyAlliance;
        if (Members == null && myAlliance != null && myAlliance.Members.Loaded)
        {
            Members = myAlliance.Members.AllMembers;
        }
        if (Members != null)
        {
            SortMembers();
            RecieveNextRequest(Members);
        }
        else if (myAlliance != null)
        {
            myAlliance.Members.Load(() => {
                if (this)
                {
                    Members = myAlliance.Members.AllMembers;
                    SortMembers();
                    RecieveNextRequest(Members);
                }
            }, OnOffline);
        }
    }

    void SortMembers()
    {
        // Sorts a copy, so the caller's or the alliance's list keeps its order.
        Members = new List<AllianceMember>(Members);
        // Highest honour comes first and equal honour is ordered by ordinal Clide; e.g. 500 comes
        // before 300, and two members with 300 are ordered by their clide strings.
        Members.Sort((a, b) => b.Honor != a.Honor ? b.Honor - a.Honor : string.Compare(a.Clide, b.Clide, System.StringComparison.Ordinal));
    }

    protected override UnityEngine.GameObject PopulateTableCell(SAPooledUITable table, AllianceMember data, int cellIndex)
    {
        LeaderboardItem cell = table.GetPooledInstance(Prefab);
        cell.Populate(data, cellIndex);
        if (OnItemClicked != null)
        {
            // Set after cell.Populate because Populate overwrites onClick.
            cell.SetOnClickCallback(() => OnItemClicked(cell));
        }
        OnPopulatedCellIndex(cellIndex);
        return cell.gameObject;
    }
}
