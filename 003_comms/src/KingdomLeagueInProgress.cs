/*
 * Kingdom League stage while the league is running. Entering the stage live or from pre-sync sends
 * a "contest.start" analytic. TryNudgeForNextRound asks the server once per round index to move
 * on. Each finished PVP battle linked to a contest node is reported with its battle id.
 */
using System.Collections.Generic;
using UnityEngine;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

public class KingdomLeagueInProgress : KingdomLeagueStage
{
    /// <summary>
    /// Starts at -1 so that the first refresh, at DayIndex 0, still sends a nudge.
    /// </summary>
    private int lastNudgedRound = -1;

    protected override void StateEnteredLive(ContestTO state=null)
    {
        base.StateEnteredLive(state);
        SendAnalytic("contest.start", null);
    }
    
    public override void StateEnteredPreSync(ContestTO pastState)
    {
        base.StateEnteredPreSync(pastState);
        SendAnalytic("contest.start", null);
    }

    // Called on refresh.
    public override void TryNudgeForNextRound()
    {   
        // Only one nudge per round index. Later refreshes in the same round do nothing until
        // DayIndex moves forward.
        if (lastNudgedRound < DayIndex)
        {
            lastNudgedRound = DayIndex;
            Logger.InfoCh("contests", "Nudging kingdom league round: " + ContestTemplate.id + "@" + StageTemplate.id + ": " + Id + " round: " + DayIndex);
            comms.NudgeContestCommand.CreateAndEnqueue(Id, ContestTemplate, StageTemplate);
        }
    }

    public override void OnBattleFinished(TileWorld world)
    {
        PVPWorldSetup setup = world.Setup as PVPWorldSetup;
        // Battles with no contest node are not part of the league and are not reported.
        if (setup == null || string.IsNullOrEmpty(setup.ContestNodeId))
            return;

        Logger.DebugCh("contests", "OnBattleFinished during kingdom league in progress stage " + setup.ContestNodeId);

        var dict = new Dictionary<string, string>();
        dict["transaction_id"] = setup.battleId;
        SendAnalytic("contest.state.change", dict);
    }

    public override void PopulateAnalyticFields(Dictionary<string, string> dict)
    {
        base.PopulateAnalyticFields(dict);
        if (dict != null)
        {
            dict["pv_league_id"] = Id;
        }
    }
}
