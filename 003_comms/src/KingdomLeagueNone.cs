/*
 * Kingdom League stage when the player is in no league. It decides whether a sign-up may be sent
 * and remembers the last template sent.
 */
using UnityEngine;

public class KingdomLeagueNone : KingdomLeagueStage
{
    private com.torvinex.wolf.config.ContestTemplate lastSignedUpContest;

    public override bool CanStartContest()
    {
        if (Session.Instance.MyAlliance == null)
            return false;
        
        // Do not sign up if war active.
        if (contests.War.IsWaitingActiveOrPost())
            return false;

        com.torvinex.wolf.config.ContestTemplate template = FindAvailableContest();
        // Compares references, so a second sign-up for the same template is blocked after one has
        // been sent.
        return template != null && lastSignedUpContest != template;
    }

    protected override void OnContestStartSent(com.torvinex.wolf.config.ContestTemplate contest)
    {
        lastSignedUpContest = contest;
    }
}
