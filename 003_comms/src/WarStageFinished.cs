using com.torvinex.wolf.model;
using UnityEngine;

// Handles war cleanup tasks, which are straight forward
public class WarStageFinished : WarStageNone
{

    public override void UpdateState(ContestTO state)
    {
        // The base applies the state first; the league is nudged only when a state was supplied.
        base.UpdateState(state);
        // if we are waiting for the next round, this is our opportunity to try and nudge it along
        if (state != null && KingdomLeague.IsWaitingActiveOrPost())
            KingdomLeague.TryNudgeForNextRound();
    }


}
