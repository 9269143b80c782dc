/*
 * Personal tournament stage while fights still count. Entry sends "contest.start". After each PVP
 * battle that advances the contest, the player's local entry is updated: won contest currency is
 * added, one fight is used up and the elapsed time is recorded. The table is then re-sorted, an
 * analytic is sent and listeners are told.
 */
using System.Collections.Generic;
using UnityEngine;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

public class PersonalTournamentInProgress : PersonalTournamentStage
{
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

    public override void OnBattleFinished(TileWorld world)
    {
        base.OnBattleFinished(world);

        if (Progresses == null)
            return;

        var setup = world.Setup as PVPWorldSetup;
        if (setup == null || !setup.AdvancePvpBattleStage)
            return;

        Logger.Debug("OnBattleFinished during personal tournament stage.");

        var playerProfile = Session.Instance.Profile;
        var director = world.FindComponent<BattleDirector>();
        if (director != null)
        {
            var progress = FindPlayerProgress(playerProfile.Clide);
            // Battles after all scoring fights are used change nothing.
            if (progress != null && progress.fightsRemaining > 0)
            {
                // Update win loss.
                if (director.AttackerWon && world.Setup.Rewards != null)
                {
                    var res = world.Setup.Rewards.WinningResources;
                    if (res != null)
                    {
                        // Only the part of the winnings in the tournament's own currency adds to
                        // the score.
                        int containedAmount = res.Get(ContestTemplate.currency);
                        progress.points += containedAmount;
                    }
                }

                progress.fightsRemaining--;
                // Seconds from the contest start to now; this is the tie-breaker used by
                // SortProgresses.
                progress.secondsToAchieveScore = (int)(ServerTime.Instance.GetCurrentTime() - StartTime).TotalSeconds;
                // Sort and announce change.
                SortProgresses();

                var dict = new Dictionary<string, string>();
                dict["transaction_id"] = setup.battleId;
                // The number of scoring fights used so far. For example, with 5 scoring fights and
                // 3 left after this battle, the value is 2.
                dict["pv_contest_sequence"] = (Confg.fightsForScoring-progress.fightsRemaining).ToString();
                SendAnalytic("contest.state.change", dict);
                AnnounceChanged();
            }
        }
    }
}
