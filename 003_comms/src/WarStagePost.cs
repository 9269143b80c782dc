using com.torvinex.wolf.model;


// Implementation of `war has just completed`
// - it's the only stage which shows the result dialog
// - it registers other analytics goals
public class WarStagePost : WarContestStage
{
    // Return true if user can travel by the nodes in the map
    public override bool CanGoToWarMap()
    {
        return true;
    }
    
    public override void UpdateState(ContestTO state)
    {
        base.UpdateState(state);
        if (state != null && KingdomLeague.IsWaitingActiveOrPost())
            KingdomLeague.TryNudgeForNextRound();
    }
    
    protected override void StateEnteredLive(ContestTO state = null)
    {
        base.StateEnteredLive(state);

        SendAnalytic("contest.end");

        if (state != null)
            Display(state);
    }

    public override void StateEnteredPreSync(ContestTO pastState)
    {
        base.StateEnteredPreSync(pastState);

        // Progress is copied before the end analytic is sent and the result is displayed, so both
        // see the finished war's scores.
        if (pastState != null && pastState.warProgress != null)
            WarProgresses = pastState.warProgress.warProgressItems;

        SendAnalytic("contest.end");

        // Display reads stageStartTime, so pastState must not be null here.
        Display(pastState);
    }

    private void Display(ContestTO state)
    {
        Session.Instance.Queues.QueueNonBattle( ShowDialog );
        // The chat notice is timestamped with the stage start, not the current time.
        ChatNotification.AddToAllianceChat(Lang.Tran("chat-"+GetLangKey() + "-finished", null), DateUtils.UnixTimeStampToDateTime(state.stageStartTime), false, string.Empty);
    }

    private void ShowDialog()
    {
        if (!UserHaveSeen)
        {
            UserHaveSeen = true;
            WarResultDialog.CreateDialog(this);
        }
    }
}
