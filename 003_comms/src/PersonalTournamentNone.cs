/*
 * Personal tournament stage before joining. It allows a sign-up while a contest is available that
 * has not just been sent.
 */
using UnityEngine;

public class PersonalTournamentNone : PersonalTournamentStage
{
    private com.torvinex.wolf.config.ContestTemplate lastSignedUpContest;
    
    public override bool CanStartContest()
    {
        com.torvinex.wolf.config.ContestTemplate template = FindAvailableContest();
        // Compares references, so the same template is not sent twice.
        return template != null && lastSignedUpContest != template;
    }

    protected override void OnContestStartSent(com.torvinex.wolf.config.ContestTemplate contest)
    {
        lastSignedUpContest = contest;
    }
}
