using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;

// War is not running, and we have no information about when it will start.
// This stage handles the states where wars are not running and signing up is allowed.
// This is when more members should be targetted by the alliance to sign up.
public class WarStageNone : WarContestStage
{
    private ContestTemplate lastSignedUpContest = null;

    public override UnityAsset GetUiPanelAsset()
    {
        // Uses the stage's own config first, otherwise the declare panel of an available war
        // contest.
        if (WarConfig != null)
            return WarConfig.declarePanel;
        ContestTemplate contest = FindAvailableContest();
        if (contest != null && contest.contestConfig is AllianceWarConfig)
            return ((AllianceWarConfig)contest.contestConfig).declarePanel;
        return null;
    }
    
    // only if we have alliance does this make sense
    public override bool CanStartContest()
    {
        if (Session.Instance.MyAlliance == null)
            return false;
        
        if (KingdomLeague.IsWaitingActiveOrPost())
            return false;

        ContestTemplate contest = FindAvailableContest();
        // Compares template references: signing up to the same template again is blocked, while a
        // different template re-enables signup.
        if (contest != null && lastSignedUpContest == contest)
            // don't let players spam signup
            return false;
        
        return contest != null;
    }
    
    protected override void OnContestStartSent(ContestTemplate contest)
    {
        // Recorded when the request is sent, not when it succeeds.
        lastSignedUpContest = contest;
    }
}
